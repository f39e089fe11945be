/*
 * Runs backend calls inside three nested Polly policies: DNS innermost, then token refresh, then
 * sign-in outermost, so each outer policy only sees failures the inner ones gave up on. The DNS
 * policy retries three times, a second apart, after reloading DNS settings. The refresh policy
 * refreshes the token and retries once. The sign-in policy signs the user out of the UI and
 * retries the whole chain without limit; account deletion and NotFound stop that loop by being
 * rethrown from its handler.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Grpc.Core;
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Microsoft.UI.Dispatching;
using Polly;

namespace Account;

public class SignInPolicyProvider : ISignInPolicyProvider
{
    Policy signInPolicy;
    Policy refreshPolicy;
    Policy dnsPolicy;
    /// <summary>
    /// Captured on the constructing thread, and the sign-in handler posts UI navigation through it,
    /// so construction must happen on the UI thread for that navigation to run.
    /// </summary>
    public DispatcherQueue dispatcherQueue = DispatcherQueue.GetForCurrentThread();


    public SignInPolicyProvider(Microsoft.Extensions.Hosting.IHost host)
    {
        // Each retry first runs the sign-out handling, so it loops until the wrapped call stops
        // throwing these codes. NotFound and account deletion are rethrown after that handling.
        signInPolicy = Policy
            .Handle<RpcException>(ex => ex.StatusCode == StatusCode.Unauthenticated || ex.StatusCode == StatusCode.NotFound || ex.StatusCode == StatusCode.PermissionDenied || ex.StatusCode == StatusCode.InvalidArgument)
            .RetryForever(exception =>
            {
                Utils.Logger.Log(exception);

                // Every handled failure first deactivates the current shortcut and clears
                // NeedReconnect, before any decision to stop.
                var shortcutController = host.Resolve<IShortcutDashboardController>();
                if (shortcutController != null)
                {
                    shortcutController.NeedReconnect = false;
                    shortcutController.DeactivateShortcut(shortcutController.CurrentShortcut);
                }

                bool stopRetrying = false;
                if (exception is RpcException rpcEx)
                {
                    Utils.SentryReporter.BackendReport(new StackTrace().GetFrame(1).GetMethod().Name + "error" + rpcEx.Status.Detail);

                    // Deletion clears stored tokens and notifies the view model, then sets
                    // stopRetrying so the handler rethrows after navigation is queued.
                    if ((rpcEx.StatusCode == StatusCode.InvalidArgument && rpcEx.Status.Detail.Equals("AccountDeleted") ||
                        (rpcEx.StatusCode == StatusCode.PermissionDenied && rpcEx.Status.Detail.Equals("delete account"))))
                    {
                        host.Resolve<IAppsGatewayServiceClient>().RemoveTokens();
                        host.Resolve<IAccountViewModel>().AccountDeleted();
                        stopRetrying = true;
                    }
                }
                try
                {
                    // Navigation to the welcome page runs on the dispatcher; a failure to post it
                    // is only logged, so the retry decision below still happens.
                    dispatcherQueue.TryEnqueue(() =>
                    {
                        Utils.Logger.Log("Navigate to welcome from sigin policy");
                        Infrastructure.Interfaces.INavigationService navigationService = host.Resolve<INavigationService>();
                        IWelcomeLogInViewModel navigateTo = host.Resolve<IWelcomeLogInViewModel>();
                        navigationService.NavigateTo(navigateTo.GetType().FullName, null, false);
                        Analytics.AnalyticsTracker.Current.SendEvent(Infrastructure.Enums.CategoryAnalytics.autorization, Infrastructure.Enums.ActionAnalytics.sign_out);
                    });
                }
                catch (Exception ex)
                {
                    Utils.Logger.Log(ex);
                }

                // Throwing from onRetry aborts the retry and passes the exception to the caller.
                if (stopRetrying || (exception is RpcException { StatusCode: StatusCode.NotFound }))
                {
                    throw exception;
                }
            });

        //Вдруг бекенд обновит токен, но не сообщит новый токен клиенту? В этом случае повторный запрос прошел бы в штатном режиме
        refreshPolicy = Policy
            .Handle<RpcException>(ex => ex.StatusCode == StatusCode.Unauthenticated || ex.StatusCode == StatusCode.PermissionDenied)
            .Retry(1, (exception, retryCount) =>
                {
                    Utils.Logger.Log(exception);
                    if (exception is RpcException rpcEx)
                    {
                        var shortcutController = host.Resolve<IShortcutDashboardController>();
                        if (shortcutController != null)
                        {
                            shortcutController.NeedReconnect = false;
                            shortcutController.DeactivateShortcut(shortcutController.CurrentShortcut);
                        }
                        // A deleted account is rethrown without refreshing the token, which ends
                        // this policy and leaves the failure to the sign-in policy.
                        if ((rpcEx.StatusCode == StatusCode.InvalidArgument && rpcEx.Status.Detail.Equals("AccountDeleted") ||
                        (rpcEx.StatusCode == StatusCode.PermissionDenied && rpcEx.Status.Detail.Equals("delete account"))))
                        {
                            throw exception;
                        }
                    }

                    // The refresh happens before the single retry; if the retried call is rejected
                    // again, that exception passes out to the sign-in policy.
                    host.Resolve<IAppsGatewayServiceClient>().TryRefreshToken();

                });

        //DoH невалиден, пробуем обновить и запросить заново
        dnsPolicy =
           Policy.Handle<RpcException>(ex => ex.StatusCode == StatusCode.Unavailable && ex.Message.IndexOf("DNS", StringComparison.OrdinalIgnoreCase) >= 0 || ex.StatusCode == StatusCode.Internal)
           .WaitAndRetry(new[] { TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1) },
           (exception, timeSpan, retryCount) =>
           {
               // The filter reads as (Unavailable and the message mentions DNS) or Internal, so
               // Internal is retried regardless of its message.
               Utils.Logger.Log(exception);
               var dns = Utils.DnsSettingsProvider.GetCurrentDns();
               Utils.DnsSettingsProvider.GetDnsSettings();
               // DNS settings are reloaded; if the DNS in use differs from the reloaded list, it
               // is unset before the next attempt.
               if (!dns.SequenceEqual(Utils.DnsSettingsProvider.CurrentDnsList))
               {
                   Utils.DnsSettingsProvider.UnsetDns();
               }

           });
    }

    //Обертка policy для Execute
    public void Execute(Action action)
    {
        signInPolicy.Execute(() =>
        {
            refreshPolicy.Execute(() =>
            {
                dnsPolicy.Execute(action);
            });
        });
    }

    //Обертка policy для Execute
    public TResult Execute<TResult>(Func<TResult> action)
    {
        // Same nesting as the Action overload; the value returned comes from the first call that
        // gets through all three policies.
        return signInPolicy.Execute(() =>
             {
                 return refreshPolicy.Execute(() =>
                 {
                     return dnsPolicy.Execute(action);
                 });
             });
    }
}
