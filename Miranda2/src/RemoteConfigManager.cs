/*
 * Connects the app to an Unleash feature-toggle service and copies toggle states and variant
 * payloads into the "FeatureToggles" registry area, so that the last known values stay available
 * when Unleash cannot answer. BuildUnleash creates the client and attaches AppContextProvider,
 * which describes the current user and app on every evaluation. It also hooks the toggles-updated
 * event. On each refresh that handler writes four variant payloads to the registry, checks the
 * version-deprecation toggles, raises OnTogglesUpdated, and then evaluates the boolean toggles
 * again so their registry copies stay current. The settings getters read payloads only from the
 * registry and parse them as JSON, falling back to defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Threading.Tasks;
using Unleash;
using Unleash.Internal;
using Unleash.Strategies;
using Microsoft.UI.Xaml.Controls;
using Infrastructure.Interfaces;
using Miranda2.Views.AlertViews;
using ContentDialogButton = Microsoft.UI.Xaml.Controls.ContentDialogButton;
using ContentDialogButtonClickEventArgs = Microsoft.UI.Xaml.Controls.ContentDialogButtonClickEventArgs;
using Miranda2.Core.Helpers;
using Infrastructure;

namespace Miranda2
{
    internal class RemoteConfigManager
    {
        /// <summary>
        /// Raised by the toggles-updated handler in BuildUnleash after the payloads are written to
        /// the registry, so subscribers that call the getters read the refreshed values.
        /// </summary>
        public static event TogglesUpdatedDelegate? OnTogglesUpdated;

        #region Internals

        #region UnleashContextProvider

        /// <summary>
        /// Gives Unleash the context it uses for strategy matching; a new context is built on every
        /// read of Context, so it follows the account currently signed in.
        /// </summary>
        public class AppContextProvider : IUnleashContextProvider
        {
            public UnleashContext Context
            {
                get
                {
                    var identityProvider = App.GetService<IUserInfoGetter>();
                    var accountProvider = App.GetService<IAccountViewModel>();

                    // Account data can be missing before sign-in; UserId then stays null while the
                    // string properties fall back to empty strings, and registration_date holds
                    // the Seconds part of the registration timestamp.
                    var unleashContext = new UnleashContext
                    {
                        AppName = identityProvider.AppIdentiry,
                        CurrentTime = DateTime.UtcNow,
                        CurrentUser = null,
                        RemoteAddress = null,
                        SessionId = null,
                        UserId = accountProvider?.UserProfile?.AccountId,
                        Environment = "production",
                        Properties = new Dictionary<string, string>()
                        {
                            {"userId", accountProvider?.UserProfile?.AccountId ?? string.Empty},
                            {"app_identity", identityProvider.AppIdentiry},
                            {"version", identityProvider.AppVersion},
                            {"registration_date", accountProvider?.UserProfile?.RegistrationDate?.Seconds.ToString() ?? string.Empty},
                            {"account_type", accountProvider?.AccountTypeForAnalytics ?? string.Empty}
                        }
                    };

                    return unleashContext;
                }
            }
        }

        #endregion

        /// <summary>
        /// The stored value is what IsToggleEnabled passes as the fallback on later evaluations,
        /// including after a restart.
        /// </summary>
        private static void StoreToggleToRegistry(string feature, bool isEnabled)
        {
            global::Utils.RegistryHelper.CreateRegBoolValue(feature, isEnabled, "FeatureToggles");
            global::Utils.Logger.Log($"[{nameof(StoreToggleToRegistry)}]: Feature toggle {feature} is {isEnabled}");
        }

        private static bool ReadToggleFromRegistry(string feature)
        {
            var value = global::Utils.RegistryHelper.GetBoolValue(feature, "FeatureToggles");
            global::Utils.Logger.Log($"[{nameof(ReadToggleFromRegistry)}]: Feature toggle {feature} is {value}");
            return value;
        }

        /// <summary>
        /// The payload is stored under the feature name plus "_payload", for example
        /// "shortcuts-settings_payload", so it sits beside the boolean value without overwriting
        /// it.
        /// </summary>
        private static void StoreTogglePayloadToRegistry(string feature, string valut)
        {
            global::Utils.RegistryHelper.CreateRegStringValue(feature + "_payload", valut, "FeatureToggles");
            global::Utils.Logger.Log($"[{nameof(StoreTogglePayloadToRegistry)}]: Feature toggle {feature} payload is {valut}");
        }

        private static string? ReadTogglePayloadFromRegistry(string feature)
        {
           var value = global::Utils.RegistryHelper.GetStringValue(feature + "_payload", "FeatureToggles");
            global::Utils.Logger.Log($"[{nameof(ReadTogglePayloadFromRegistry)}]: Feature toggle {feature} payload is {value}");
            return value;
        }

        /// <summary>
        /// Returns false without reading or writing the registry when no IUnleash service is
        /// available; otherwise it evaluates the toggle with the registry value as the default.
        /// </summary>
        private static bool IsToggleEnabled(string toggleName)
        {
            var unleash = App.GetService<IUnleash>();
            if (unleash is null)
            {
                return false;
            }

            //If we can't get a value from unleash because of some reason, then use previous state from registry
            var isEnabled = unleash.IsEnabled(toggleName, ReadToggleFromRegistry(toggleName));

            global::Utils.Logger.Log($"[{nameof(IsToggleEnabled)}]: {toggleName} is {isEnabled}");

            // Writing the result back after each evaluation keeps the fallback equal to the last
            // value Unleash gave.
            StoreToggleToRegistry(toggleName, isEnabled);

            return isEnabled;
        }

        #endregion

        #region Variants

        /// <summary>
        /// The bool return reports only whether a payload was stored; the payload itself reaches
        /// callers through the registry and the getters.
        /// </summary>
        public static bool GetVariantPayload(string feature)
        {
            var unleash = App.GetService<IUnleash>();
            if (unleash is null)
            {
                global::Utils.Logger.Log("[GetVariantPayload]: Unleash not initialized, cannot get " + feature );
                return false;
            }

            // Passing DISABLED_VARIANT as the default lets the reference check below tell apart
            // the case where no variant was resolved.
            var variant = unleash.GetVariant(feature, Variant.DISABLED_VARIANT);
            // Only a non-null payload value is stored; when the variant is disabled or has no
            // payload, the previous registry payload stays in place and the getters keep returning
            // it.
            if (variant is not null &&
                !ReferenceEquals(variant, Variant.DISABLED_VARIANT) &&
                variant.Payload?.Value is not null)
            {
                StoreTogglePayloadToRegistry(feature, variant.Payload!.Value);
                return true;
            }

            global::Utils.Logger.Log($"[{nameof(GetVariantPayload)}]: {feature} variant disabled or no payload (variant={variant?.Name ?? "null"})");
            return false;
        }

        #endregion

        #region Assorted Logic

        /// <summary>
        /// If either version toggle is on, the dialog is queued on the UI thread; nothing is shown
        /// when both are off.
        /// </summary>
        public static void CheckApiAvaliability()
        {
            var unleash = App.GetService<IUnleash>();

            var deprecated = unleash.IsEnabled("app-version-deprecated");
            var unavailable = unleash.IsEnabled("app-version-unavailable");

            if (deprecated || unavailable)
            {
                App.MainWindow.DispatcherQueue.TryEnqueue(async () =>
                {
                    // A null XamlRoot means the window content has not loaded yet, so the dialog
                    // is postponed to the content's Loading event.
                    if (App.MainWindow.Content.XamlRoot != null)
                    {
                        ShowDialog(deprecated, unavailable);
                    }
                    else
                    {
                        ((Microsoft.UI.Xaml.FrameworkElement)App.MainWindow.Content).Loading += MainContentLoading;
                    }
                });

                global::Utils.Logger.Log("ApiAvaliability Checked");
            }
        }

        /// <summary>
        /// Unsubscribes first so the handler runs once. It reads the toggles again because they may
        /// have changed between queueing and loading.
        /// </summary>
        private static void MainContentLoading(Microsoft.UI.Xaml.FrameworkElement sender, object args)
        {
            sender.Loading -= MainContentLoading;

            var unleash = App.GetService<IUnleash>();

            var deprecated = unleash.IsEnabled("app-version-deprecated");
            var unavailable = unleash.IsEnabled("app-version-unavailable");

            ShowDialog(deprecated, unavailable);
        }

        /// <summary>
        /// The unavailable flag decides the dialog's behaviour: when it is set, closing the dialog
        /// exits the app. The primary button starts an update check in both cases.
        /// </summary>
        private static void ShowDialog(bool deprecated, bool unavailable)
        {
            App.MainWindow.DispatcherQueue.TryEnqueue(async () =>
            {
                var dialog = new AppVersionDeprecatedAlertView(unavailable)
                {
                    XamlRoot = App.MainWindow.Content.XamlRoot
                };

                dialog.CloseButtonClick += async (s, e) => 
                { 
                    // The deferral holds the close until ExitGracefullyAsync completes; the
                    // finally block releases it even when exit throws.
                    if (unavailable)
                    {
                        // Ensure backend logout and full close
                        var deferral = e.GetDeferral();
                        try { await App.ExitGracefullyAsync(); } 
                        finally { deferral.Complete(); }
                    }
                };

                dialog.PrimaryButtonClick += async (s, e) =>
                {
                    // Cancelling keeps the dialog open, so choosing to update does not dismiss the
                    // notice.
                    e.Cancel = true;
                    await App.GetService<IReleaseManager>().CheckForUpdatesAtUserRequest();
                };

                // A failure to show the dialog is logged and not passed on to the dispatcher.
                try
                {
                    await dialog.ShowAsync();
                }
                catch (Exception ex)
                {
                    global::Utils.Logger.Log($"Failed to show dialog: {ex}");
                }
            });
        }

        /// <summary>
        /// Both toggles are evaluated before the OR, so both registry copies are refreshed on every
        /// call; the result is true when either is on.
        /// </summary>
        public static bool IsPaywallAfterOnboardingRequired()
        {
            bool requireResult = IsToggleEnabled("require_paywall_after_onboarding");
            bool unrequireResult = IsToggleEnabled("unrequired_paywall");

            return requireResult || unrequireResult;
        }

        public static bool IsHashtagsEnabled()
        {
            return IsToggleEnabled("country-picker-hashtags-from-description");
        }

        /// <summary>
        /// Default returned by GetShortcutsSettings when the registry holds no payload or the JSON
        /// parses to null.
        /// </summary>
        private static ShortcutsSettings shortcutsSettings = new ShortcutsSettings()
        {
            LoadWeight = 0.7f,
            PingWeight = 0.3f,
        };

        /// <summary>
        /// The current payload reaches callers only through the registry; shortcutsSettings is used
        /// here just in the failure log.
        /// </summary>
        private static void UpdateShortcutSettings()
        {
            if (!GetVariantPayload("shortcuts-settings"))
            {
                global::Utils.Logger.Log("UpdateShortcutSettings failed. Remain on default values " + shortcutsSettings);
            }
        }

        private static void UpdateUpdaterSettings()
        {
            if (!GetVariantPayload("updater-config"))
            {
                global::Utils.Logger.Log("UpdateUpdaterSettings failed.");
            }
        }

        private static StatsAdBlockSettings statsAdBlock = new StatsAdBlockSettings
        {
            AdBlockSuccess = 97,
        };

        private static void UpdateStatsAdBlockSettings()
        {
            if (!GetVariantPayload("stats-ad-block"))
            {
                global::Utils.Logger.Log("UpdateStatsAdBlockSettings failed.");
            }
        }

        private static void UpdateProtocolPrioritySettings()
        {
            global::Utils.Logger.Log("[UpdateProtocolPrioritySettings]: fetching protocols-priority from Unleash");
            if (!GetVariantPayload("protocols-priority"))
            {
                global::Utils.Logger.Log("[UpdateProtocolPrioritySettings]: failed - variant disabled or Unleash not ready");
            }
        }

        #endregion

        #region Getters

        /// <summary>
        /// Returns defaultValue when the registry payload is null or empty, or when parsing yields
        /// null. Exceptions from Json.ToObjectAsync are not caught here and reach the caller.
        /// </summary>
        private async static Task<T?> GetSettingsAsync<T>(string registryKey, T? defaultValue = null) where T : class
        {
            var json = ReadTogglePayloadFromRegistry(registryKey);
            if (string.IsNullOrEmpty(json))
            {
                global::Utils.Logger.Log(
                    typeof(T).Name + " not found in registry. " +
                    (defaultValue is null ? "Returning null." : $"Using default values {defaultValue}"));
                return defaultValue;
            }

            var result = await Json.ToObjectAsync<T>(json);
            return result ?? defaultValue;
        }

        public static Task<ShortcutsSettings?> GetShortcutsSettings()
        {
            // T is inferred as ShortcutsSettings from the default argument.
            return GetSettingsAsync("shortcuts-settings", shortcutsSettings);
        }

        public static Task<UpdaterSettings?> GetUpdaterSettings()
        {
            // No default is passed, so the result is null when nothing is stored.
            return GetSettingsAsync<UpdaterSettings>("updater-config");
        }

        public static Task<StatsAdBlockSettings?> GetStatsAdBlockSettings()
        {
            return GetSettingsAsync("stats-ad-block", statsAdBlock);
        }

        /// <summary>
        /// The payload is expected to be a JSON array of protocol names, for example ["a","b"],
        /// which becomes Protocols in that order. Unlike GetSettingsAsync, a parse failure is
        /// caught, and an empty list, null or malformed JSON all lead to CreateDefault.
        /// </summary>
        public static async Task<ProtocolPrioritySettings> GetProtocolPrioritySettings()
        {
            var json = ReadTogglePayloadFromRegistry("protocols-priority");
            if (string.IsNullOrEmpty(json))
            {
                global::Utils.Logger.Log("protocols-priority not found in registry. Using default.");
                return ProtocolPrioritySettings.CreateDefault();
            }

            try
            {
                var protocols = await Json.ToObjectAsync<List<string>>(json);
                if (protocols == null || protocols.Count == 0)
                {
                    return ProtocolPrioritySettings.CreateDefault();
                }
                return new ProtocolPrioritySettings { Protocols = protocols };
            }
            catch (Exception ex)
            {
                global::Utils.Logger.Log($"protocols-priority deserialization failed: {ex.Message}. Using default.");
                return ProtocolPrioritySettings.CreateDefault();
            }
        }

        #endregion

        public static bool IsEnhancersEnabled()
        {
            return IsToggleEnabled("enhancers_enabled");
        }

        public static bool ShowOnboarding()
        {
            return IsToggleEnabled("show-onboarding-for-country-picker");
        }

        public static bool ShowAdditionalFeaturesChromeBanner()
        {
            return IsToggleEnabled("additional-features-chrome-banner");
        }

        /// <summary>
        /// Sets the metrics interval to 600 seconds and the toggle refresh interval to 300 seconds,
        /// and attaches AppContextProvider so every evaluation carries the user's context.
        /// </summary>
        public static IUnleash BuildUnleash()
        {
            var sendMetricsInterval = TimeSpan.FromSeconds(600);
            var fetchTogglesInterval = TimeSpan.FromSeconds(300);

            var settings = new UnleashSettings()
            {
                AppName = "com.zenmelio.elrator.windows",
                UnleashApi = new Uri("https://unleash-edge.vpnservice.example/api/"),
                SendMetricsInterval = sendMetricsInterval, //send metrics every 10 mins
                FetchTogglesInterval = fetchTogglesInterval, //fetch toggle config every 5 mins
                ProjectId = "default",
                Environment = "production",
                UnleashContextProvider = new AppContextProvider(),
                CustomHttpHeaders = new Dictionary<string, string>()
                {
                    {"Authorization", "<UNLEASH_API_TOKEN>"},
                }
            };

            IUnleash unleash = new DefaultUnleash(settings);

            unleash.ConfigureEvents(evt =>
            {
                evt.ImpressionEvent = evt => 
                { 
                    global::Utils.Logger.Log($"{evt.FeatureName}: {evt.Enabled}"); 
                };

                evt.ErrorEvent = evt => 
                { 
                    global::Utils.Logger.Log($"{evt.ErrorType} occured."); 
                };

                // Order matters here: the payloads are written before OnTogglesUpdated fires, so
                // subscribers read fresh settings.
                evt.TogglesUpdatedEvent = evt =>
                {
                    global::Utils.Logger.Log($"Toggles updated on: {evt.UpdatedOn}");

                    UpdateShortcutSettings();
                    UpdateUpdaterSettings();
                    UpdateStatsAdBlockSettings();
                    UpdateProtocolPrioritySettings();

                    CheckApiAvaliability();

                    OnTogglesUpdated?.Invoke();

                    // These results are discarded; each call stores its toggle's current state in
                    // the registry through IsToggleEnabled.
                    IsPaywallAfterOnboardingRequired();
                    IsHashtagsEnabled();
                    IsEnhancersEnabled();
                    ShowOnboarding();
                    ShowAdditionalFeaturesChromeBanner();
                };
            });

            return unleash;
        }

        /// <summary>
        /// Takes no arguments; subscribers fetch whatever settings they need after the event.
        /// </summary>
        public delegate void TogglesUpdatedDelegate();
    }
}
