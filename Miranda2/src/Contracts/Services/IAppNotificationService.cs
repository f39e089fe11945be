/*
 * ParseArguments returns a NameValueCollection, so one key can hold several values.
 */
using System.Collections.Specialized;

namespace Miranda2.Contracts.Services;

public interface IAppNotificationService
{
    void Initialize();

    bool Show(string payload);

    void ShowToastPaidOnly();

    NameValueCollection ParseArguments(string arguments);

    void Unregister();
}
