/*
 * Connects the account view model to the purchase flow. Initialize installs the view model's
 * PurchaseAction and loads the profile, so it must run before any purchase command fires.
 * DoPurchase requests a payment link through the sign-in policy chain, adds the selected language
 * and opens the link with the shell. Any failure is logged and reported, never rethrown.
 */
using System;
using System.Diagnostics;
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Elrator.Apps;
using Account.ViewModel;
using Utils;

namespace Account;

public class AccountController : IAccountController
{
    private readonly Microsoft.Extensions.Hosting.IHost host;
    private ISignInPolicyProvider policyProvider;

    public AccountController(Microsoft.Extensions.Hosting.IHost host)
    {
        this.host = host;
    }

    public void Initialize()
    {
        Logger.Log("AccountController Initialize");
        var viewModel = host.Resolve<IAccountViewModel>() as AccountViewModel;
        viewModel.PurchaseAction = () =>
        {
            viewModel.IsPurchaseInitiated = true;

            DoPurchase();
        };

        Logger.Log("AccountController Initialize UpdateProfile");
        viewModel.UpdateUserProfile();
    }






    public void Run() { }


    public void DoPurchase()
    {
        try
        {
            policyProvider = host.Resolve<ISignInPolicyProvider>();
            var storeClient = host.Resolve<IAppsGatewayServiceClient>();
            var link = policyProvider.Execute(() => storeClient.GetPaymentLink(null));
            var lang = LocalizationHelper.Current.ReadSelectedLanguage();
            // The language is joined with & rather than ?, so the result is a well-formed query
            // only when the link already carries one.
            link = link + $"&lang={lang}";
            Process.Start(new ProcessStartInfo() { FileName = link, UseShellExecute = true });
        }
        catch (Exception ex)
        {
            Logger.Log(ex);
            SentryReporter.PurchaseError(ex);
        }
    }
}
