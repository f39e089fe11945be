/*
 * Builds the report page and fetches its view model through the host; focusing the reason field
 * switches the issue choice.
 */
using Microsoft.Extensions.Hosting;
using Miranda2.ViewModels;
using Infrastructure.Tools;
using Microsoft.UI.Xaml.Controls;
using Page = Microsoft.UI.Xaml.Controls.Page;

namespace Miranda2.Views;

public sealed partial class ReportView : Page
{
    public ReportView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Chains to the parameterless constructor so the XAML is built before the view model is set.
    /// </summary>
    public ReportView(IHost host) : this()
    {
        ViewModel = host.Resolve<ReportViewModel>();
    }

    public ReportViewModel ViewModel;

    private void ReportReason_GotFocus(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
    {
        // Index 2 picks the third option, overriding any earlier selection.
        IssueOption.SelectedIndex = 2;
    }
}
