namespace Miranda2.Views.EnhancersViews
{
    public sealed partial class EnhancersTile : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public Miranda2.ViewModels.EnhancersViewModel ViewModel { get; }
        public EnhancersTile()
        {
            ViewModel = App.GetService<Miranda2.ViewModels.EnhancersViewModel>();
            InitializeComponent();
        }
    }
}
