/*
 * Backs a debug menu whose constructor builds every command as a lambda over the injected services
 * and over shared static state such as BackendHost.host, App.CurrentApp and
 * DevicesViewModel.SimulateSixDevices. Some commands reset stored credentials and onboarding,
 * switch the backend environment, or refresh shortcuts, pings and the profile. Others preview
 * alert dialogs from a name-to-factory map. The capture commands push the UI through a series of
 * states, wait fixed delays for layout and animation, and render the window or a dialog to PNG
 * files in a temp folder, which is then opened. SaveShellAsync does the rendering,
 * SaveDropDownAsync adds open popups, and FindDescendant locates controls in the visual tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using System.Windows.Input;
using BackendCommunicationManager;
using Elrator.Apps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Interfaces;
using Miranda2.Contracts.Services;
using Miranda2.Helpers;
using Miranda2.ViewModels.SettingsViewModels;
using Miranda2.ViewModels.LoginViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Miranda2.Views;
using Miranda2.Views.AlertViews;
using Miranda2.Views.SettingsViews;
using ShortcutDashboard;
using ShortcutDashboard.ViewModel;
using Utils;
using Logger = Utils.Logger;
using System.Reflection;
using System.Linq;

namespace Miranda2.ViewModels;
public class DebugMenuViewModel : ObservableRecipient
{
    /// <summary>
    /// Maps each display name to a factory, so every show or capture builds a new dialog instance;
    /// DialogNames is built from its keys.
    /// </summary>
    private readonly Dictionary<string, Func<ContentDialog>> dialogFactories;
    /// <summary>
    /// Holds the name ShowDialogCommand looks up; it starts as the first dialog name and changes
    /// through SelectedDialog.
    /// </summary>
    private string selectedDialog;
    /// <summary>
    /// Read once from the profile at construction; a later profile change does not update it unless
    /// AccountId is set.
    /// </summary>
    private string accountId;
    private string env;

    public DebugMenuViewModel(
        INavigationService navigationService,
        IAccountViewModel accountViewModel,
        ICredentialManager credentialManager,
        IAppsGatewayServiceClient gatewayServiceClient,
        ShortcutDashboardController shortcutDashboardController)
    {
        accountId = accountViewModel.UserProfile.AccountId;
        // Turns the current host into a label: devHost gives "Develop", prodHost gives "Prod", and
        // any other value gives "Unknown"; SwitchEnv repeats this mapping after it flips the host.
        env = BackendHost.host switch
        {
            var host when host == BackendHost.devHost => "Develop",
            var host when host == BackendHost.prodHost => "Prod",
            _ => "Unknown",
        };
        ResetOnboardingCommand = new RelayCommand(() =>
        {
            // Deletes the "welcome" registry key through RegistryHelper.
            RegistryHelper.DeleteKey("welcome");
        });

        NavigateOnboardingCommand = new RelayCommand(() =>
        {
            // Navigation keys are full type names of view models, the same form the capture
            // commands use.
            navigationService.NavigateTo(typeof(WelcomeViewModel).FullName);
        });

        GetAccountId = new RelayCommand(() =>
        {
            // Copies the AccountId property, not the value in the current profile.
            ClipboardHelper.CopyToClipboard(AccountId);
        });

        RemoveAccessToken = new RelayCommand(() =>
        {
            credentialManager.DeleteAccessToken();
        });

        RemoveRefreshToken = new RelayCommand(() =>
        {
            credentialManager.DeleteRefreshToken();
        });

        RemoveAllTokens = new RelayCommand(() =>
        {
            // Both deletions run in sequence with no check between them; the first one completes
            // before the second starts.
            credentialManager.DeleteAccessToken();
            credentialManager.DeleteRefreshToken();
        });

        RemoveGuestID = new RelayCommand(() =>
        {
            credentialManager.DeleteGuestId();
        });

        CopyAccessTokenCommand = new RelayCommand(() =>
        {
            ClipboardHelper.CopyToClipboard(credentialManager.GetAccessToken());
        });
        
        CopyRefreshTokenCommand = new RelayCommand(() =>
        {
            ClipboardHelper.CopyToClipboard(credentialManager.GetRefreshToken());
        });

        // The steps run in this order: stop shortcuts, sign out and clear the profile, go to
        // login, then flip the host and rebuild the client, so the next sign-in uses the other
        // environment.
        SwitchEnv = new RelayCommand(() =>
        {
            if (shortcutDashboardController is not null)
            {
                // NeedReconnect is cleared before the current shortcut is deactivated and the
                // groups are emptied.
                shortcutDashboardController.NeedReconnect = false;
                shortcutDashboardController.DeactivateShortcut(shortcutDashboardController.CurrentShortcut);
                shortcutDashboardController?.ShortcutGroups.Clear();
            }

            gatewayServiceClient.AccountSignOut();
            // The profile is cleared on both the account view model and the gateway client, and
            // the subscription flags are reset, so no state from the old environment remains.
            accountViewModel.UserProfile = null;
            gatewayServiceClient.Profile = null;
            accountViewModel.IsSubscription = false;
            accountViewModel.IsExpired = false;

            navigationService.NavigateTo(typeof(WelcomeLogInViewModel).FullName);
            
            // Prod goes to dev, and any other value goes to prod. With host == devHost the result
            // is prodHost; with an unrecognised host it is also prodHost.
            BackendHost.host = (BackendHost.host == BackendHost.prodHost) ? BackendHost.devHost : BackendHost.prodHost;
            // Runs after the host change so the client is rebuilt against the new host.
            gatewayServiceClient.UpdateClient();

            // Assigned through the property, not the field, so bound views receive the new label.
            Env = BackendHost.host switch
            {
                var host when host == BackendHost.devHost => "Develop",
                var host when host == BackendHost.prodHost => "Prod",
                _ => "Unknown",
            };
        });

        RefreshShortcutsCommand = new RelayCommand(async () =>
        {
            // Sets the last-update stamp to the Unix epoch before fetching, so any age check
            // against it finds the shortcuts outdated.
            App.CurrentApp.LastShortcutsUpdated = DateTime.UnixEpoch;
            await App.CurrentApp.FetchShortcutsMethod();
        });

        RefreshPingCommand = new RelayCommand(() =>
        {
            foreach (ShortcutsGroupViewModel shortcutsGroup in shortcutDashboardController.ShortcutGroups)
            {
                // Each group starts its pings with the controller's UpdateOptimalLocationShortcuts
                // as the completion callback.
                shortcutsGroup.InitPings(new ShortcutsGroupViewModel.PingFinishedDelegate(shortcutDashboardController.UpdateOptimalLocationShortcuts));
            }
        });

        UpdateProfileCommand = new RelayCommand(async () =>
        {
            await accountViewModel.UpdateUserProfileAsync();
        });

        // Each lambda builds a new view on call. The two deprecated-version entries differ only in
        // the boolean passed to the same view. The unlink entry wraps a made-up device and passes
        // a callback that completes at once.
        dialogFactories = new Dictionary<string, Func<ContentDialog>>
        {
            ["Account already exists"] = () => new AccountAlreadyExistsAlertView(),
            ["Account deleted"] = () => new AccountDeletedAlertView(),
            ["App version deprecated (update available)"] = () => new AppVersionDeprecatedAlertView(false),
            ["App version deprecated (obsolete)"] = () => new AppVersionDeprecatedAlertView(true),
            ["Change protocol"] = () => new ChangeProtocolAlerView(),
            ["Generic error"] = () => new GenericErrorAlertView(),
            ["Guest login"] = () => new GuestLoginAletView(),
            ["Logout"] = () => new LogoutAlertView(),
            ["Max limit of devices reached"] = () => new MaxLimitOfDevicesReachedAlertView(),
            ["New privacy"] = () => new NewPrivacyAlertView(),
            ["No internet"] = () => new NoInternetAlertView(),
            ["OTC already logged in"] = () => new OtcAlreadyLoggedInAlertView(),
            ["OTC expired"] = () => new OtcExpiredAlertView(),
            ["Payment succeeded"] = () => new PaymentSucceededAlertView(),
            ["Permanent token login"] = () => new PermanentTokenLoginAlertView(),
            ["Permanent token premium guest login"] = () => new PermanentTokenPremiumGuestLoginAlertView(),
            ["Quit"] = () => new QuitAlertView(),
            ["Remove split tunnel rule"] = () => new RemoveSplitTunnelRuleAlertView(),
            ["Unlink device"] = () =>
                new UnlinkDeviceAlerView(new DeviceItemViewModel(new Device
                {
                    Id = "debug-device",
                    Name = "Debug device",
                    Platform = "windows",
                    Model = "PC",
                    AppVersion = "0.0.0",
                },
                gatewayServiceClient,
                () => Task.CompletedTask,
                App.GetService<IUserInfoGetter>(),
                accountViewModel))
        };

        // The map literal has 19 entries, so index 0 below always exists.
        DialogNames = dialogFactories.Keys.ToList();
        selectedDialog = DialogNames[0];

        ShowDialogCommand = new RelayCommand(async () =>
        {
            // A null or unknown name does nothing.
            if (selectedDialog is not null && dialogFactories.TryGetValue(selectedDialog, out var factory))
            {
                var dialog = factory();
                // A WinUI ContentDialog needs a XamlRoot before ShowAsync, so it takes the root of
                // the main window content.
                dialog.XamlRoot = ((Window)App.MainWindow).Content.XamlRoot;
                await dialog.ShowAsync();
            }
        });

        // AsyncRelayCommand wraps the Task-returning method, so the toolkit observes the running
        // task instead of an async void lambda.
        CaptureAllDialogsCommand = new AsyncRelayCommand(CaptureAllDialogsAsync);

        CaptureShellCommand = new AsyncRelayCommand(async () =>
        {
            try
            {
                UIElement content = ((Window)App.MainWindow).Content;
                // This does nothing unless the window content is the ShellPageV3 shell.
                if (content is not ShellPageV3 shell)
                {
                    return;
                }

                var nav = shell.NavigationViewControl;
                var dir = GetCaptureDirectory("Shell");
                Directory.CreateDirectory(dir);

                var debugKey = typeof(DebugMenuViewModel).FullName;
                // Drops the nav item whose NavigateTo attached value points to this view model, so
                // the debug entry is left out of every capture.
                var items = nav.MenuItems
                    .OfType<NavigationViewItem>()
                    .Where(c => c.GetValue(Miranda2.Helpers.NavigationHelper.NavigateToProperty) as string != debugKey)
                    .ToList();
                if (items.Count == 0)
                {
                    return;
                }

                // Kept so the user's selection is restored after the sequence.
                var previous = nav.SelectedItem;

                // The 400 ms waits let the selection transition settle before rendering. With four
                // items the run writes default.png, badge-0.png, selected-0 to selected-3, and
                // hover-1 to hover-3.
                nav.SelectedItem = items[0];
                await Task.Delay(400);
                await SaveShellAsync(shell, Path.Combine(dir, "default.png"));

                // Takes the badge style from application resources by key; if the key is missing,
                // the exception goes to the catch below.
                items[0].InfoBadge = new InfoBadge { Style = (Style)Application.Current.Resources["ClearNavInfoBadgeDotStyle"] };
                await Task.Delay(200);
                await SaveShellAsync(shell, Path.Combine(dir, "badge-0.png"));
                items[0].InfoBadge = null;

                for (var i = 0; i < items.Count; i++)
                {
                    nav.SelectedItem = items[i];
                    await Task.Delay(400);
                    await SaveShellAsync(shell, Path.Combine(dir, $"selected-{i}.png"));
                }

                nav.SelectedItem = items[0];
                await Task.Delay(400);
                // Starts at 1 because item 0 is selected at this point. Hover is faked by forcing
                // the presenter's PointerOver visual state and the custom icon's pointer-over
                // flag, and both are reset after each shot.
                for (var i = 1; i < items.Count; i++)
                {
                    var presenter = FindDescendant<Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter>(items[i]);
                    // Items whose template has no presenter yet are skipped, and their hover file
                    // is not written.
                    if (presenter is null) continue;
                    VisualStateManager.GoToState(presenter, "PointerOver", false);
                    SetIconPointerOver(items[i], true);
                    await Task.Delay(200);
                    await SaveShellAsync(shell, Path.Combine(dir, $"hover-{i}.png"));
                    SetIconPointerOver(items[i], false);
                    VisualStateManager.GoToState(presenter, "Normal", false);
                }

                nav.SelectedItem = previous;

                // Shell execute on a folder path opens it in Explorer.
                Process.Start(new ProcessStartInfo { FileName = dir, UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // Any failure ends the sequence and is only logged; no files written before the
                // failure are removed.
                Logger.Log($"Capture shell failed: {ex}");
            }
        });

        CaptureSettingsCommand = new AsyncRelayCommand(async () =>
        {
            try
            {
                UIElement content = ((Window)App.MainWindow).Content;
                if (content is not ShellPageV3 shell)
                {
                    return;
                }

                var dir = GetCaptureDirectory("Settings");
                Directory.CreateDirectory(dir);

                navigationService.NavigateTo(typeof(SettingsViewModel).FullName);
                // The fixed 600 ms wait lets the settings page load before its frame content is
                // checked.
                await Task.Delay(600);
                if (shell.NavigationFrame.Content is not SettingsPage page)
                {
                    return;
                }

                // Short file names keyed by sub-page view model type. A page whose key is not
                // listed uses its index instead: SystemSettingsViewModel at index 2 gives
                // "2-system.png", and an unlisted page at index 4 gives "4-4.png".
                var names = new Dictionary<string, string>
                {
                    [typeof(SettingsAccountViewModel).FullName] = "account",
                    [typeof(DevicesViewModel).FullName] = "devices",
                    [typeof(SystemSettingsViewModel).FullName] = "system",
                    [typeof(HelpViewModel).FullName] = "help",
                    [typeof(SplitTunnelViewModel).FullName] = "split",
                    [typeof(StandWithUkraineViewModel).FullName] = "ukraine"
                };

                for (var i = 0; i < page.ViewModel.Pages.Count; i++)
                {
                    var entry = page.ViewModel.Pages[i];
                    page.ViewModel.SelectedPage = entry;
                    await Task.Delay(600);
                    // Item2 of each page entry is the view model key string that the lookups
                    // compare against.
                    await SaveShellAsync(shell, Path.Combine(dir, $"{i}-{(names.TryGetValue(entry.Item2, out var n) ? n : i.ToString())}.png"));
                }

                var helpPage = page.ViewModel.Pages.FirstOrDefault(p => p.Item2 == typeof(HelpViewModel).FullName);
                if (helpPage is not null)
                {
                    page.ViewModel.SelectedPage = helpPage;
                    await Task.Delay(600);
                    // Opens the shortcuts pane on the help page for a separate shot, then closes
                    // it again.
                    page.ShortcutsSplitView.IsPaneOpen = true;
                    await Task.Delay(400);
                    await SaveShellAsync(shell, Path.Combine(dir, "shortcuts-pane.png"));
                    page.ShortcutsSplitView.IsPaneOpen = false;
                }

                var splitPage = page.ViewModel.Pages.FirstOrDefault(p => p.Item2 == typeof(SplitTunnelViewModel).FullName);
                if (splitPage is not null)
                {
                    page.ViewModel.SelectedPage = splitPage;
                    await Task.Delay(600);
                    if (page.ViewModel.SettingsNavigationService.Frame.Content is SplitTunnelPage split)
                    {
                        // Opens the add pane through the page's own command. The file name is
                        // "split-add-pane.png" because the split key is always in names.
                        split.ViewModel.AddCommand.Execute(null);
                        await Task.Delay(400);
                        await SaveShellAsync(shell, Path.Combine(dir, $"{names[splitPage.Item2]}-add-pane.png"));
                        split.ViewModel.ClosePaneCommand.Execute(null);
                        await Task.Delay(400);
                        // The dropdown shot runs after the pane is closed, so it captures the
                        // page's first ComboBox.
                        await SaveDropDownAsync(shell, split, Path.Combine(dir, "split-dropdown.png"));
                    }
                }

                var accountPage = page.ViewModel.Pages.FirstOrDefault(p => p.Item2 == typeof(SettingsAccountViewModel).FullName);
                if (accountPage is not null)
                {
                    page.ViewModel.SelectedPage = accountPage;
                    await Task.Delay(600);
                    if (page.ViewModel.SettingsNavigationService.Frame.Content is SettingsAccountPage account)
                    {
                        // SaveDropDownAsync opens the first ComboBox found in the account page's
                        // tree.
                        await SaveDropDownAsync(shell, account, Path.Combine(dir, "language-dropdown.png"));
                    }
                }

                var devicesPage = page.ViewModel.Pages.FirstOrDefault(p => p.Item2 == typeof(DevicesViewModel).FullName);
                if (devicesPage is not null)
                {
                    // Saves the static simulation flag so the finally block can restore it even if
                    // the capture throws.
                    var simulated = DevicesViewModel.SimulateSixDevices;
                    DevicesPage? devicesView = null;
                    try
                    {
                        DevicesViewModel.SimulateSixDevices = true;
                        page.ViewModel.SelectedPage = devicesPage;
                        // Polls up to 40 times at 100 ms, about 4 seconds. On attempts 4, 9, 14
                        // and so on up to 39 it forces a reload. It stops as soon as exactly six
                        // devices are listed.
                        for (var attempt = 0; attempt < 40; attempt++)
                        {
                            await Task.Delay(100);
                            devicesView = page.ViewModel.SettingsNavigationService.Frame.Content as DevicesPage;
                            if (devicesView is not null && (devicesView.ViewModel.Devices?.Count ?? 0) == 6)
                            {
                                break;
                            }
                            if (devicesView is not null && attempt % 5 == 4)
                            {
                                await devicesView.ViewModel.UpdateDevices();
                            }
                        }
                        if (devicesView is not null && (devicesView.ViewModel.Devices?.Count ?? 0) == 6)
                        {
                            // The extra 700 ms lets the six device rows finish laying out before
                            // the render.
                            await Task.Delay(700);
                            await SaveShellAsync(shell, Path.Combine(dir, "devices-six.png"));
                        }
                        else
                        {
                            // A count of -1 means the page or its device list was missing.
                            Logger.Log($"Capture settings: six devices not ready, page={devicesView is not null}, count={devicesView?.ViewModel.Devices?.Count ?? -1}");
                        }
                    }
                    finally
                    {
                        DevicesViewModel.SimulateSixDevices = simulated;
                    }
                    // Reloads only when simulation was off before the capture, so the real device
                    // list replaces the six simulated ones.
                    if (devicesView is not null && !simulated)
                    {
                        await devicesView.ViewModel.UpdateDevices();
                    }
                }

                // Returns the settings view to its first page after all shots.
                page.ViewModel.SelectedPage = page.ViewModel.Pages[0];

                Process.Start(new ProcessStartInfo { FileName = dir, UseShellExecute = true });
            }
            catch (Exception ex)
            {
                Logger.Log($"Capture settings failed: {ex}");
            }
        });

        ResetNewFeatureDotCommand = new RelayCommand(() =>
        {
            var whatsNew = App.GetService<IWhatsNewService>();
            whatsNew.ResetSeen();
            // Clears the seen state and toggles simulation, so each press flips it between on and
            // off.
            whatsNew.SetSimulatedNewFeature(!whatsNew.IsSimulatingNewFeature);
        });

        SimulateDevicesCommand = new AsyncRelayCommand(async () =>
        {
            try
            {
                UIElement content = ((Window)App.MainWindow).Content;
                if (content is not ShellPageV3 shell)
                {
                    return;
                }

                // Navigates to the devices page first so the toggle below can be seen and reloaded
                // at once.
                navigationService.NavigateTo(typeof(SettingsViewModel).FullName);
                await Task.Delay(600);
                if (shell.NavigationFrame.Content is not SettingsPage page)
                {
                    return;
                }

                var devicesPage = page.ViewModel.Pages.FirstOrDefault(p => p.Item2 == typeof(DevicesViewModel).FullName);
                if (devicesPage is null)
                {
                    return;
                }

                page.ViewModel.SelectedPage = devicesPage;
                await Task.Delay(600);
                // The flag is static and stays set after the command ends; the next press turns it
                // off.
                DevicesViewModel.SimulateSixDevices = !DevicesViewModel.SimulateSixDevices;
                if (page.ViewModel.SettingsNavigationService.Frame.Content is DevicesPage devicesView)
                {
                    await devicesView.ViewModel.UpdateDevices();
                }
            }
            catch (Exception ex)
            {
                Logger.Log($"Simulate devices failed: {ex}");
            }
        });

        OpenLogFolder = new RelayCommand(() =>
        {
            // The folder is "Logs" next to the entry assembly's file. If it does not exist,
            // nothing happens.
            string directoryPath = Path.GetDirectoryName(Assembly.GetEntryAssembly()!.Location)! + @"\Logs\";

            if (Directory.Exists(directoryPath))
            {
                // Open the directory
                Process.Start(new ProcessStartInfo
                {
                    FileName = directoryPath,
                    UseShellExecute = true
                });
            }
        });
    }

    public ICommand ResetOnboardingCommand { get; }

    public ICommand NavigateOnboardingCommand { get; }

    public ICommand GetAccountId { get; }

    public ICommand RemoveAccessToken { get; }

    public ICommand RemoveRefreshToken { get; }

    public ICommand RemoveAllTokens { get; }

    public ICommand RemoveGuestID { get; }

    public ICommand CopyAccessTokenCommand { get; }

    public ICommand CopyRefreshTokenCommand { get; }

    public ICommand SwitchEnv { get; }

    public ICommand RefreshShortcutsCommand { get; }

    public ICommand RefreshPingCommand { get; }

    public ICommand UpdateProfileCommand { get; }

    public ICommand OpenLogFolder { get; }

    public List<string> DialogNames { get; }

    public ICommand ShowDialogCommand { get; }

    public ICommand CaptureAllDialogsCommand { get; }

    public ICommand CaptureShellCommand { get; }

    public ICommand CaptureSettingsCommand { get; }

    public ICommand SimulateDevicesCommand { get; }

    public ICommand ResetNewFeatureDotCommand { get; }

    /// <summary>
    /// Builds the capture folder under the temp path, for example
    /// &lt;temp&gt;\ElraTor-captures\Shell. Files with the same name are overwritten on each run.
    /// </summary>
    private static string GetCaptureDirectory(string area) =>
        Path.Combine(Path.GetTempPath(), "ElraTor-captures", area);

    /// <summary>
    /// Does nothing when NavIconHelper returns no icon for the item.
    /// </summary>
    private static void SetIconPointerOver(NavigationViewItem item, bool value)
    {
        NavIconHelper.GetIcon(item)?.SetPointerOver(value);
    }

    private async Task CaptureAllDialogsAsync()
    {
        try
        {
            var dir = GetCaptureDirectory("Dialogs");
            Directory.CreateDirectory(dir);

            // Dialogs are captured one at a time in the map's enumeration order.
            foreach (var pair in dialogFactories)
            {
                var dialog = pair.Value();
                dialog.XamlRoot = ((Window)App.MainWindow).Content.XamlRoot;
                // ShowAsync is held, not awaited, because its task only completes when the dialog
                // closes, and the capture must happen while it is open.
                var pending = dialog.ShowAsync();
                // 800 ms lets the opening animation finish before the dialog is rendered.
                await Task.Delay(800);
                var rtb = new RenderTargetBitmap();
                await rtb.RenderAsync(dialog);
                var pixels = (await rtb.GetPixelsAsync()).ToArray();
                // Lowercases the key and replaces every non-letter-or-digit with '-'. "OTC
                // expired" becomes "otc-expired.png", and "App version deprecated (update
                // available)" becomes "app-version-deprecated--update-available-.png".
                var name = new string(pair.Key.ToLowerInvariant().Select(ch => char.IsLetterOrDigit(ch) ? ch : '-').ToArray()) + ".png";
                // The stream is scoped to the loop body, so it is disposed at the end of each
                // iteration.
                using var stream = new FileStream(Path.Combine(dir, name), FileMode.Create);
                var encoder = await Windows.Graphics.Imaging.BitmapEncoder.CreateAsync(
                    Windows.Graphics.Imaging.BitmapEncoder.PngEncoderId,
                    stream.AsRandomAccessStream());
                // Bgra8 with premultiplied alpha is the layout RenderTargetBitmap returns its
                // pixels in. The 96 values are the DPI written into the PNG.
                encoder.SetPixelData(
                    Windows.Graphics.Imaging.BitmapPixelFormat.Bgra8,
                    Windows.Graphics.Imaging.BitmapAlphaMode.Premultiplied,
                    (uint)rtb.PixelWidth,
                    (uint)rtb.PixelHeight,
                    96,
                    96,
                    pixels);
                await encoder.FlushAsync();
                // WinUI allows only one ContentDialog open at a time, so the dialog is hidden and
                // its show task awaited before the next one opens.
                dialog.Hide();
                await pending;
            }

            Process.Start(new ProcessStartInfo { FileName = dir, UseShellExecute = true });
        }
        catch (Exception ex)
        {
            Logger.Log($"Capture dialogs failed: {ex}");
        }
    }

    /// <summary>
    /// Writes three kinds of output from the given path; for "split-dropdown.png" these are
    /// split-dropdown-shell.png, split-dropdown.png (and -1, -2 and so on for further popups), and
    /// split-dropdown-popups.txt. If the host has no ComboBox, it writes nothing.
    /// </summary>
    private static async Task SaveDropDownAsync(ShellPageV3 shell, DependencyObject host, string path)
    {
        var combo = FindDescendant<ComboBox>(host);
        if (combo is null) return;
        combo.IsDropDownOpen = true;
        await Task.Delay(500);
        // Renders the whole shell with the dropdown open; the open list lives in a popup, which is
        // rendered separately below.
        await SaveShellAsync(shell, Path.ChangeExtension(path, null) + "-shell.png");
        var report = new System.Text.StringBuilder();
        // Popups are enumerated for the shell's XamlRoot because the dropdown list is not a
        // descendant of the page.
        var popups = VisualTreeHelper.GetOpenPopupsForXamlRoot(shell.XamlRoot);
        report.AppendLine($"popups: {popups.Count}");
        int index = 0;
        foreach (var p in popups)
        {
            var child = p.Child as FrameworkElement;
            // Gives the child's top-left corner in shell coordinates; a null child reports (0,0).
            var origin = child?.TransformToVisual(shell).TransformPoint(new Windows.Foundation.Point(0, 0)) ?? new Windows.Foundation.Point(0, 0);
            report.AppendLine($"{index}: child={child?.GetType().Name ?? "null"} size={child?.ActualWidth ?? 0}x{child?.ActualHeight ?? 0} origin={origin.X},{origin.Y}");
            // Zero-size popups are still listed in the report and still advance the index, but no
            // image is saved for them.
            if (child is not null && child.ActualWidth > 0 && child.ActualHeight > 0)
            {
                // The first popup takes the given path, and later ones add their index: index 2
                // gives "split-dropdown-2.png".
                var name = index == 0 ? path : Path.ChangeExtension(path, null) + $"-{index}.png";
                await SaveShellAsync(child, name);
            }
            index++;
        }
        File.WriteAllText(Path.ChangeExtension(path, null) + "-popups.txt", report.ToString());
        // Closes the dropdown and waits 200 ms so the next step starts from a closed state.
        combo.IsDropDownOpen = false;
        await Task.Delay(200);
    }

    /// <summary>
    /// Renders any element, not only the shell, to a PNG at its pixel size; an existing file at the
    /// path is replaced.
    /// </summary>
    private static async Task SaveShellAsync(UIElement element, string path)
    {
        var rtb = new RenderTargetBitmap();
        await rtb.RenderAsync(element);
        var pixels = (await rtb.GetPixelsAsync()).ToArray();
        using var stream = new FileStream(path, FileMode.Create);
        var encoder = await Windows.Graphics.Imaging.BitmapEncoder.CreateAsync(
            Windows.Graphics.Imaging.BitmapEncoder.PngEncoderId,
            stream.AsRandomAccessStream());
        encoder.SetPixelData(
            Windows.Graphics.Imaging.BitmapPixelFormat.Bgra8,
            Windows.Graphics.Imaging.BitmapAlphaMode.Premultiplied,
            (uint)rtb.PixelWidth,
            (uint)rtb.PixelHeight,
            96,
            96,
            pixels);
        await encoder.FlushAsync();
    }

    /// <summary>
    /// Searches depth-first in pre-order and returns the first match, or null if there is none; the
    /// root itself is not tested. A matching grandchild under child 0 is found before a matching
    /// child at index 1.
    /// </summary>
    private static T? FindDescendant<T>(DependencyObject root) where T : DependencyObject
    {
        var count = VisualTreeHelper.GetChildrenCount(root);
        for (var i = 0; i < count; i++)
        {
            var child = VisualTreeHelper.GetChild(root, i);
            if (child is T found)
            {
                return found;
            }
            var nested = FindDescendant<T>(child);
            if (nested is not null)
            {
                return nested;
            }
        }
        return null;
    }

    public string SelectedDialog
    {
        get => selectedDialog;
        // SetProperty raises a change notification only when the value differs; ShowDialogCommand
        // reads the backing field.
        set => SetProperty(ref selectedDialog, value);
    }

    public string AccountId
    {
        get => accountId;
        // GetAccountId copies whatever value this holds at the time it runs.
        set => SetProperty(ref accountId, value);
    }

    public string Env
    {
        get => env;
        // The constructor sets the field directly, while SwitchEnv goes through this setter so
        // views refresh.
        set => SetProperty(ref env, value);
    }

}
