/*
 * Lets the user enter a domain for a split tunnel rule, using a view model passed in through
 * Attach. Typing writes the text straight into the selected rule's Domain. Refresh switches the
 * title, subtitle, button text and command between adding and editing, and does nothing until
 * Attach has run.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels.SettingsViewModels;

namespace Miranda2.Views.SettingsViews;

public sealed partial class AddDomainPanel : UserControl
{
    private SplitTunnelViewModel? viewModel;
    public AddDomainPanel()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Keeps the view model for code-behind and sets it as DataContext for the XAML bindings.
    /// </summary>
    public void Attach(SplitTunnelViewModel splitTunnelViewModel)
    {
        viewModel = splitTunnelViewModel;
        DataContext = splitTunnelViewModel;
    }

    private void UrlBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Without a view model or a selected rule, typed text is not stored anywhere.
        if (viewModel?.SelectedSplitTunnelRule != null)
            viewModel.SelectedSplitTunnelRule.Domain = UrlBox.Text;
    }

    /// <summary>
    /// IsEditingRule is read only when this runs, so call it again after the mode changes; when
    /// editing, the button runs SaveCommand instead of AddConfirmCommand.
    /// </summary>
    public void Refresh()
    {
        if (viewModel == null)
            return;
        var locale = App.CurrentApp.Locale;
        var isEditingMode = viewModel.IsEditingRule;

        PanelTitle.Text = isEditingMode ? locale.SettingsSplitTunnelEditDomainTitle : locale.SettingsSplitTunnelAddDomainTitle;
        PanelSubTitle.Text = isEditingMode ? locale.SettingsSplitTunnelEditDomainSubTitle : locale.SettingsSplitTunnelAddDomainSubTitle;
        ConfirmButton.Content = isEditingMode ? locale.SettingsSplitTunnelEditDomainSaveButtonText : locale.SettingsSplitTunnelAddDomainAddButtonText;
        ConfirmButton.Command = isEditingMode ? viewModel.SaveCommand : viewModel.AddConfirmCommand;
    }
}
