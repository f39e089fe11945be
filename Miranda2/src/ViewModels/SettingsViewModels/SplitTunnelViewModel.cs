/*
 * Backs the split tunnel settings page. It loads domain rules from the config file helper into an
 * observable list of rule item view models and lets the user add, edit and remove rules through a
 * side pane and confirmation dialogs. After each change it writes the whole list back to the file.
 * Each rule item receives EditRule, RemoveRule and a save callback, so actions raised from a list
 * row route back here. The enable and use-VPN toggles push their values to the split tunnel helper
 * as they are set, and enabling also requires the SingBoxTcp protocol, prompting a switch when
 * another protocol is selected.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Dispatching;
using Miranda2.Views.AlertViews;
using ShortcutDashboard;
using Utils;
using System.Windows.Input;
using VpnConnectionManager;

namespace Miranda2.ViewModels.SettingsViewModels
{
    public partial class SplitTunnelViewModel : ObservableRecipient
    {
        private ISplitTunnelHelper splitTunnelHelper;
        private ShortcutDashboardController shortcutDashboardController;
        private IProtocolSelectionHelper protocolSelectionHelper;
        /// <summary>
        /// The list item being edited while the pane shows a copy of it; null while adding or once
        /// the pane closes. SaveRule copies the edits onto it, so the list entry changes only when
        /// Save passes validation.
        /// </summary>
        private SplitTunnelRuleItemViewModel? editingOriginal;

        [ObservableProperty]
        private ObservableCollection<SplitTunnelRuleItemViewModel> splitTunnelSettings;
        /// <summary>
        /// Rule shown in the pane. When adding, it is the same instance later inserted into the
        /// list; when editing, it is a detached copy of the list item.
        /// </summary>
        [ObservableProperty]
        private SplitTunnelRuleItemViewModel selectedSplitTunnelRule;
        
        private bool isPaneOpen;
        private bool isEditingRule;
        private bool isSplitTunnelingEnabled;
        private bool useVpn;
        private bool isSplitTunnelToggleEnabled;
        private double splitTunnelToggleOpacity;

        public SplitTunnelViewModel(
            ISplitTunnelHelper splitTunnelHelper,
            ShortcutDashboard.ShortcutDashboardController shortcutDashboardController,
            IProtocolSelectionHelper protocolSelectionHelper)
        {
            this.splitTunnelHelper = splitTunnelHelper;
            this.shortcutDashboardController = shortcutDashboardController;
            this.protocolSelectionHelper = protocolSelectionHelper;
            // Assigned to the field rather than the property, so opening the page does not call
            // Enable/DisableSplitTunnel or send an analytics event. It reads as on only when the
            // helper reports enabled and the protocol is SingBoxTcp; for example, enabled in the
            // helper with another protocol shows off.
            isSplitTunnelingEnabled =  this.splitTunnelHelper.IsSplitTunnelEnabled && this.protocolSelectionHelper.SelectedProtocol == VpnProtocolOptions.SingBoxTcp;
            // Goes through the setter, so the helper's current choice is written back to it via
            // SetUseVpn or SetBypassVpn.
            UseVpn = this.splitTunnelHelper.UseVpn;
            var domainRules = SpliTunnelConfigFileHelper.LoadDomainRules();
            // Assigning the property runs OnSplitTunnelSettingsChanged, which subscribes to
            // CollectionChanged so HasRules follows later adds and removals.
            SplitTunnelSettings = new ObservableCollection<SplitTunnelRuleItemViewModel>(
                domainRules.Select(kvp =>
                    new SplitTunnelRuleItemViewModel(
                        kvp.Domain, 
                        kvp.UseVpn, 
                        kvp.IncludeSubdomains,
                        EditRule,
                        RemoveRule,
                        SaveRulesToFile)));
            AddCommand = new RelayCommand(AddRule);
            SaveCommand = new RelayCommand(SaveRule);
            AddConfirmCommand = new RelayCommand(AddConfirm);
            RemoveAllCommand = new RelayCommand(RomeAllRules);
            ClosePaneCommand = new RelayCommand(() =>
            {
                editingOriginal = null;
                IsPaneOpen = false;
            });
            // The toggle is disabled, and dimmed to 0.4 opacity, while a shortcut is connected;
            // this is read once, at construction.
            IsSplitTunnelToggleEnabled = shortcutDashboardController.ConnectedShortcut == null;
            // Starts the pane with an empty rule that uses the VPN and includes subdomains, the
            // same defaults AddRule sets.
            SelectedSplitTunnelRule = new SplitTunnelRuleItemViewModel(
                String.Empty, 
                true, 
                true,
                EditRule,
                RemoveRule,
                SaveRulesToFile
                );
        }

        private void AddRule()
        {
            // Clearing the edit target keeps a later SaveRule from writing onto a previously
            // edited item.
            editingOriginal = null;
            SelectedSplitTunnelRule = new SplitTunnelRuleItemViewModel(
                String.Empty,
                true,
                true,
                EditRule,
                RemoveRule,
                SaveRulesToFile
            );
            IsEditingRule = false;
            IsPaneOpen = true;
        }

        private void AddConfirm()
        {
            // An empty domain or one that fails IsValidUrl is ignored silently, and the pane stays
            // open.
            if (SelectedSplitTunnelRule == null || string.IsNullOrEmpty(SelectedSplitTunnelRule.Domain) ||
                !SelectedSplitTunnelRule.Domain.IsValidUrl())
            {
                return;
            }
            // The pane's rule object itself is added, and it was built with SaveRulesToFile as its
            // save callback, so changes raised later from its row persist.
            SplitTunnelSettings.Add(SelectedSplitTunnelRule);
            SaveRulesToFile();
            IsPaneOpen = false;
        }

        private void EditRule(SplitTunnelRuleItemViewModel rule)
        {
            if (rule != null)
            {
                editingOriginal = rule;
                // The pane edits a copy, so closing through ClosePaneCommand leaves the list item
                // untouched. The copy's save callback does nothing, so changes on it do not write
                // the file before SaveRule runs.
                SelectedSplitTunnelRule = new SplitTunnelRuleItemViewModel(
                    rule.Domain,
                    rule.UseVpn, 
                    rule.IncludeSubdomains,
                    EditRule,
                    RemoveRule,
                    () => {} 
                );
                IsEditingRule = true;
                IsPaneOpen = true;
            }
        }

        private void RemoveRule(SplitTunnelRuleItemViewModel rule)
        {
            // The dialog is created and shown on the UI thread through the main window's
            // dispatcher queue, with the main window's XamlRoot so it can display.
            App.MainWindow.DispatcherQueue.TryEnqueue(async () =>
            {
                var removeAlert = new RemoveSplitTunnelRuleAlertView
                {
                    XamlRoot = App.MainWindow.Content.XamlRoot
                };
                // The primary button leaves the rule in place; only the secondary button removes
                // it.
                removeAlert.PrimaryButtonClick += (sender, args)
                    =>
                {
                };
                removeAlert.SecondaryButtonClick += (sender, args)
                    =>
                {
                    // The Contains check makes a repeated or stale removal a no-op and skips the
                    // file write.
                    if (rule != null && SplitTunnelSettings.Contains(rule))
                    {
                        SplitTunnelSettings.Remove(rule);
                        SaveRulesToFile();
                    }
                };
                removeAlert.ShowAsync();
            });
        }

        private void RomeAllRules()
        {
            // Uses the same confirmation dialog as single removal, with the secondary button
            // confirming.
            App.MainWindow.DispatcherQueue.TryEnqueue(async () =>
            {
                var removeAlert = new RemoveSplitTunnelRuleAlertView()
                {
                    XamlRoot = App.MainWindow.Content.XamlRoot
                };
                removeAlert.PrimaryButtonClick += (sender,args) =>
                {
                };
                removeAlert.SecondaryButtonClick += (sender,args) =>
                {
                    // Confirming clears every rule and writes the empty list to the file.
                    SplitTunnelSettings.Clear();
                    SaveRulesToFile();
                };
                removeAlert.ShowAsync();
            });
        }

        private void SaveRule()
        {
            if (SelectedSplitTunnelRule == null || string.IsNullOrEmpty(SelectedSplitTunnelRule.Domain) ||
                !SelectedSplitTunnelRule.Domain.IsValidUrl())
            {
                return;
            }
            // In edit mode it copies the edited domain and subdomain flag onto the list item, then
            // clears the reference so the next save starts fresh.
            if (editingOriginal != null)
            {
                editingOriginal.Domain = SelectedSplitTunnelRule.Domain;
                editingOriginal.IncludeSubdomains = SelectedSplitTunnelRule.IncludeSubdomains;
                editingOriginal = null;
            }
            // The whole list is saved each time, not just the changed rule.
            SaveRulesToFile();
            IsPaneOpen = false;
        }

        private void SaveRulesToFile()
        {
            // Maps every item view model to a plain SplitTunnelRule, keeping list order; if the
            // collection is null, null is passed on to SaveDomainRules.
            var domainRules = SplitTunnelSettings?
                .Select(vm => new SplitTunnelRule
                {
                    Domain = vm.Domain,
                    UseVpn = vm.UseVpn,
                    IncludeSubdomains = vm.IncludeSubdomains
                }).ToList();
            VpnConnectionManager.SpliTunnelConfigFileHelper.SaveDomainRules(domainRules);
        }

        private async void ShowChangeProtocolAlert()
        {
            var alert = new ChangeProtocolAlerView
            {
                XamlRoot = App.MainWindow.Content.XamlRoot
            };
            alert.PrimaryButtonClick += (sender,args) =>
            {
                protocolSelectionHelper.Store(VpnProtocolOptions.SingBoxTcp);
                ApplyPreferredProtocol();
                splitTunnelHelper.EnableSplitTunnel();
            };
            alert.CloseButtonClick += (sender,args) =>
            {
                IsSplitTunnelingEnabled = false;
            };
            alert.ShowAsync();
        } 
        
        private void ApplyPreferredProtocol()
        {
            // The work starts on a task but is enqueued straight back onto the UI dispatcher,
            // where MainViewModel refetches shortcut groups (with true) after the protocol change.
            Task.Factory.StartNew(() =>
            {
                App.MainWindow.DispatcherQueue.TryEnqueue(async () =>
                {
                  Logger.Log("Fetching shortcuts on split tunnnel on");
                  await App.GetService<MainViewModel>().FetchShortcutGroupsItems(true);
                });
            });
            
        }

        /// <summary>
        /// False when the collection is null, because a null count does not compare as greater than
        /// zero.
        /// </summary>
        public bool HasRules => SplitTunnelSettings?.Count > 0;
        
        private void OnRulesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged(nameof(HasRules));
        }

        /// <summary>
        /// Moves the CollectionChanged handler from the old collection to the new one, so only the
        /// current list raises HasRules, then raises HasRules for the swap itself.
        /// </summary>
        partial void OnSplitTunnelSettingsChanged(ObservableCollection<SplitTunnelRuleItemViewModel> oldValue, ObservableCollection<SplitTunnelRuleItemViewModel> newValue)
        {
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= OnRulesCollectionChanged;
            }
            if (newValue != null)
            {
                newValue.CollectionChanged += OnRulesCollectionChanged;
            }
            OnPropertyChanged(nameof(HasRules));
        }

        public bool IsPaneOpen
        {
            get => isPaneOpen;
            set => SetProperty(ref isPaneOpen, value);
        }
        
        public bool IsEditingRule
        {
            get => isEditingRule;
            set => SetProperty(ref isEditingRule, value);
        }
        
        public bool IsSplitTunnelingEnabled
        {
            get => isSplitTunnelingEnabled;
            set
            { 
                if (value)
                {
                    // With another protocol, the helper is not enabled yet; a dialog asks to
                    // switch. Accepting stores SingBoxTcp, refetches shortcut groups and then
                    // enables split tunnelling. Closing sets this property back to false, which
                    // disables it in the helper.
                    if (protocolSelectionHelper.SelectedProtocol != VpnProtocolOptions.SingBoxTcp)
                    {
                        App.MainWindow.DispatcherQueue.TryEnqueue(async () =>
                        {
                            var alert = new ChangeProtocolAlerView
                            {
                                XamlRoot = App.MainWindow.Content.XamlRoot
                            };
                            alert.PrimaryButtonClick += (sender,args) =>
                            {
                                protocolSelectionHelper.Store(VpnProtocolOptions.SingBoxTcp);
                                ApplyPreferredProtocol();
                                splitTunnelHelper.EnableSplitTunnel();
                            };
                            alert.CloseButtonClick += (sender,args) =>
                            {
                                IsSplitTunnelingEnabled = false;
                            };
                            alert.ShowAsync();
                        });
                     
                      
                    }
                    else
                    {
                        splitTunnelHelper.EnableSplitTunnel();
                    }
                }
                else
                {
                    splitTunnelHelper.DisableSplitTunnel();
                }
                // The stored value becomes true at once, before the dialog is answered. The
                // analytics event carries the rule count and the value as 0 or 1.
                SetProperty(ref isSplitTunnelingEnabled, value);
                Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.SettingsSelect,
                    ActionAnalytics.SplitTrunneling, SplitTunnelSettings?.Count.ToString(), Convert.ToInt64(value));
            } 
        }
        
        public bool UseVpn
        {
            get => useVpn;
            set
            {
                // Each set is pushed to the helper even when the value is unchanged, because the
                // helper call comes before SetProperty.
                if (value)
                {
                    splitTunnelHelper.SetUseVpn();
                }
                else
                {
                    splitTunnelHelper.SetBypassVpn();
                }
                SetProperty(ref useVpn, value);
            }
        }
        
        public bool IsSplitTunnelToggleEnabled
        {
            get => isSplitTunnelToggleEnabled;
            set
            {
                SetProperty(ref isSplitTunnelToggleEnabled, value);
                // Opacity follows the enabled state: 1.0 when enabled, 0.4 when disabled.
                SplitTunnelToggleOpacity = value ? 1.0 : 0.4;
            }
        }
        
        public double SplitTunnelToggleOpacity
        {
            get => splitTunnelToggleOpacity;
            set => SetProperty(ref splitTunnelToggleOpacity, value);
        }
        
        public ICommand AddCommand { get; }
        public ICommand SaveCommand { get; }
        public ICommand AddConfirmCommand { get; }
        public ICommand ClosePaneCommand { get; }
        public ICommand RemoveAllCommand { get; }
    }
    
}
