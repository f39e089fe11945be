/*
 * Represents one split tunnel rule row: a domain, whether its traffic uses the VPN, and whether
 * subdomains are included, plus a favicon URL derived from the domain. Edit and remove do nothing
 * by themselves; they pass this item to callbacks supplied by the owner, and changing UseVpn calls
 * the owner's save callback at once.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;
using Utils;

namespace Miranda2.ViewModels.SettingsViewModels
{
    public class SplitTunnelRuleItemViewModel : ObservableRecipient
    {
        private string domain;
        private bool useVpn;
        private bool includeSubdomains;
        private string favicon;

        /// <summary>
        /// Callbacks from the owning list; any of them may be null, since each call site uses a
        /// null-conditional invoke.
        /// </summary>
        private System.Action<SplitTunnelRuleItemViewModel> editRule;
        private System.Action<SplitTunnelRuleItemViewModel> removeRule;
        private System.Action save;

        public SplitTunnelRuleItemViewModel(string domain, bool useVpn, bool includeSubdomains,
            System.Action<SplitTunnelRuleItemViewModel> editRule,
            System.Action<SplitTunnelRuleItemViewModel> removeRule,
            System.Action save)
        {
            this.useVpn = useVpn;
            this.domain = domain;
            this.includeSubdomains = includeSubdomains;

            this.editRule = editRule;
            this.removeRule = removeRule;
            this.save = save;

            // Pregenerate favicon URL (does not fetch the image, only sets URL)
            Favicon = BuildFaviconUrl(this.domain);

            EditCommand = new RelayCommand(EditRule);
            RemoveCommand = new RelayCommand(RemoveRule);
        }

        private static string BuildFaviconUrl(string domain)
        {
            if (string.IsNullOrEmpty(domain)) return string.Empty;
            var d = domain.Trim();
            // Strip scheme if present (e.g., http://, https://)
            var schemeIndex = d.IndexOf("://", StringComparison.OrdinalIgnoreCase);
            if (schemeIndex >= 0)
                d = d.Substring(schemeIndex + 3);
            // Strip path/query/fragment if present
            var slashIndex = d.IndexOf('/');
            if (slashIndex >= 0)
                d = d.Substring(0, slashIndex);
            if (!string.IsNullOrEmpty(d))
                return $"http://www.google.com/s2/favicons?domain={d}&cz=40";
            return string.Empty;
        }

        public string Domain
        {
            get => domain;
            set
            {
                // The favicon is rebuilt only when the new value differs from the current domain.
                if (domain != value)
                {
                    Favicon = BuildFaviconUrl(value);
                }

                SetProperty(ref domain, value);
                // Raised on every set, even when SetProperty found no change.
                OnPropertyChanged(nameof(IsDomainValid));
            }
        }

        /// <summary>
        /// Requires non-blank text that also passes the IsValidUrl extension.
        /// </summary>
        public bool IsDomainValid => !string.IsNullOrWhiteSpace(domain) && domain.IsValidUrl();

        public bool UseVpn
        {
            get => useVpn;
            set
            {
                SetProperty(ref useVpn, value);
                // Unlike the other setters this persists at once, and save runs even when the
                // value did not change.
                save?.Invoke();
            }
        }

        public bool IncludeSubdomains
        {
            get => includeSubdomains;
            set
            {
                SetProperty(ref includeSubdomains, value);
                // The description text depends on this flag, so its binding is refreshed together
                // with it.
                OnPropertyChanged(nameof(SubdomainsDescription));
            }
        }

        public string SubdomainsDescription =>
            includeSubdomains 
                ? App.CurrentApp.Locale.SettingsSplitTunnelAddDomainIncludeSubdomainsSubTitle 
                : App.CurrentApp.Locale.SettingsSplitTunnelAddDomainExcludeSubdomainsSubTitle;

        public string Favicon
        {
            get => favicon;
            set => SetProperty(ref favicon, value);
        }

        public string UseVpnText => App.CurrentApp.Locale.SettingsSplitTunnelUseVPNOption;
        public string BypassVpnText => App.CurrentApp.Locale.SettingsSplitTunnelBypassVPNOption;
        
        public string EditMenuItemText => App.CurrentApp.Locale.SettingsSplitTunnelEditMenuItem;
        public string RemoveMenuItemText => App.CurrentApp.Locale.SettingsSplitTunnelRemoveMenuItem;

        public ICommand EditCommand { get; }
        private void EditRule()
        {
            editRule?.Invoke(this);
        }

        public ICommand RemoveCommand { get; }
        private void RemoveRule()
        {
            removeRule?.Invoke(this);
        }
    }
}
