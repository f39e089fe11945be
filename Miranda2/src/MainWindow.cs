using Miranda2.Contracts.Services;
using Miranda2.Helpers;
using WinUIEx;

namespace Miranda2;

/// <summary>
/// The app's one window; ActivationService puts the shell page into it.
/// </summary>
public sealed class MainWindow : WindowEx
{
    public MainWindow()
    {
        WindowIconHelper.Apply(this);
        Content = null;
        Title = "AppDisplayName".GetLocalized();
    }

    public IAppNotificationService NotificationService => App.GetService<IAppNotificationService>();
}
