/*
 * WinUI user control that builds its XAML content, then takes its view model from App.GetService
 * and exposes it as a property.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Miranda2.ViewModels;
 



namespace Miranda2.Views.Dashaboard
{
    public sealed partial class VpnUsagePanel : UserControl
    {
        
        /// <summary>
        /// Get-only, so only the constructor assigns it.
        /// </summary>
        public VpnUsageViewModel ViewModel { get; }

        public VpnUsagePanel()
        {
            this.InitializeComponent();
             
            ViewModel = App.GetService<VpnUsageViewModel>();
          
        }

    

    
    }


}
