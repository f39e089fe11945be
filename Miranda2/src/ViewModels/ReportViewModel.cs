/*
 * Builds a connection issue report for the shortcut currently selected on the main page. On
 * creation it sends an analytics event with that shortcut's protocol, location and paid or free
 * status. The submit command then fills IssueData from the same shortcut plus the chosen report
 * option or free-text feedback and sends it. If sending throws, the report is stored to the
 * registry instead.
 */
using System;
using System.Windows.Input;
using Analytics;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.Extensions.Hosting;
using Miranda2.ViewModels.SidePanelViewModels;
using Infrastructure.Tools;
using ShortcutHelpers;
using ShortcutHelpers.IssueReport;
using Utils;

namespace Miranda2.ViewModels;

public class ReportViewModel : ObservableRecipient, IReportViewModel
{
    private IHost host;
    /// <summary>
    /// Source of the selected shortcut, read once at construction and again at submit time.
    /// </summary>
    private MainViewModel contentGridViewModel;
    private bool isReported;
    private string userFeedback;
    private int selectedIndex;

    public ReportViewModel(IHost host, MainViewModel contentGridViewModel)
    {
        this.host = host;
        this.contentGridViewModel = contentGridViewModel;
        this.isReported = false;
        // -1 means no option chosen; submitting in that state sends nothing.
        SelectedIndex = -1;
        var selectedShortcut = this.contentGridViewModel?.SelectedItem?.SelectedShortcut;
        if (selectedShortcut != null)
        {
            var protocol = selectedShortcut.SelectedCluster.SelectedProtocol.Protocol.ToString();
            // Location is the slug, plus the English city name when cities are expanded: slug "de"
            // with city "Berlin" gives "de-Berlin".
            var location = selectedShortcut.Slug +
                           (selectedShortcut.IsCitiesExpanded
                               ? "-" + selectedShortcut.SelectedCluster.EngCity
                               : string.Empty);
            var categoryAnalytics = CategoryAnalytics.EPM;
            var actionAnalytics = ActionAnalytics.epm_vpn_issue_option_selected;
            var booked = selectedShortcut.IsPremium ? "paid" : "free";
            AnalyticsTracker.Current.SendEvent(categoryAnalytics, actionAnalytics, booked,
                null, default, selectedShortcut.Slug, "", true, protocol, "", "",
                location);
        }
        SubmitReportCommand = new RelayCommand(ExecuteSubmitReportCommandAsync);
    }

    private void ExecuteSubmitReportCommandAsync()
    {
        // Set before the index check, so the view shows the report as done even when nothing is
        // sent.
        IsReported = true;
        if (SelectedIndex < 0)
        { return; }

        IIssueReporter issueReporter = host.Resolve<IIssueReporter>();
        IssueData issueData = new IssueData(host);
        var selectedShortcut = contentGridViewModel?.SelectedItem?.SelectedShortcut;
        if (selectedShortcut != null)
        {
            issueData.NodeId = selectedShortcut.SelectedCluster.Id;
            issueData.NodeProtocol = selectedShortcut.SelectedCluster.SelectedProtocol.Protocol.ToString();
            issueData.Server = selectedShortcut.SelectedCluster.Hostname;
            issueData.Slug = selectedShortcut.Slug;
            issueData.LastConnectionError = selectedShortcut.LastError;
            // Index 2 sends the typed feedback; any other index is cast to ReportOption and sent
            // as that option's string value.
            issueData.UserFeedback = SelectedIndex == 2 ? UserFeedback : EnumUtils.stringValueOf((ReportOption)SelectedIndex);
            try
            {
                issueReporter.SendIssueReport(issueData);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                // A send that throws is logged, and the same data is kept in the registry through
                // the reporter.
                issueReporter.StoreReportToRegistry(issueData);
            }
        }
    }

    public ICommand SubmitReportCommand { get; private set; }

    public bool IsReported
    {
        get => isReported;

        set => SetProperty(ref isReported, value);
    }

    public string UserFeedback
    {
        get => userFeedback;
        set => SetProperty(ref userFeedback, value);
    }

    public int SelectedIndex
    {
        get => selectedIndex;
        set => SetProperty(ref selectedIndex, value);
    }
}
