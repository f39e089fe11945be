/*
 * Builds the dashboard's VPN usage figures from stored connection statistics, which are loaded
 * once in the constructor. If the total recorded connection time is under two seconds, it fills a
 * fixed sample bar chart; otherwise it builds a seven-day chart scaled against the busiest day,
 * plus localized duration strings. CurrentUsageSource picks between the two collections by
 * checking IsDataEmpty again on every read. A command opens settings and, when the settings page
 * is shown, selects its devices section.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Miranda2.Models;
using Miranda2.Views;
using Utils;
using Infrastructure.Interfaces;

namespace Miranda2.ViewModels;

public class VpnUsageViewModel : ObservableRecipient
{
    /// <summary>
    /// Bar height given to the busiest day of the week; every other day is scaled against it.
    /// </summary>
    private const double MaxHeight = 180.0;
    private readonly global::Utils.VpnUsageStats vpnUsageStats;
    private string todayUsage;
    private string thisWeekUsage;
    private string medianConnection;
    private string longestConnection;
    private ObservableCollection<VpnDailyUsage> weeklyUsage = new();
    private bool achievement24Unlocked;

    public VpnUsageViewModel(global::Utils.VpnUsageStats vpnUsageStats, INavigationService navigationService)
    {
        this.vpnUsageStats = vpnUsageStats;
        // Must run before the IsDataEmpty check below, since that check reads the loaded totals.
        vpnUsageStats.LoadData();
        UseOnOtherDevicesCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(() =>
        {
            navigationService.NavigateTo(typeof(SettingsViewModel).FullName, null, false);
            var frame = navigationService.Frame;
            // The devices section is selected only when navigation actually landed on
            // SettingsPage; if no page header matches the localized devices title, the first page
            // is used instead.
            if (frame?.CurrentSourcePageType?.FullName == typeof(SettingsPage).FullName)
            {
                if (frame?.Content is SettingsPage settingsPage)
                    settingsPage.ViewModel.SelectedPage = settingsPage.ViewModel.Pages.FirstOrDefault(p => p.Item1 == App.CurrentApp.Locale.SettingsDevicesHeader) ?? settingsPage.ViewModel.Pages.First();
            }
        });

        todayUsage = string.Empty;
        thisWeekUsage = string.Empty;
        medianConnection = string.Empty;
        longestConnection = string.Empty;

        if (IsDataEmpty)
        {
            GeneratePlaceholderUsage();
        }
        else
        {
            PopulateWeeklyUsage();
        }
    }

    private void PopulateWeeklyUsage()
    {
        var today = DateAndTimeHelper.GetStartOfWeek(DateTime.UtcNow);
        var weekUsage = vpnUsageStats.GetWeekUsageData();

        // Largest per-day sum in the week. DefaultIfEmpty(1) keeps Max from throwing when the week
        // has no entries.
        var maxUsage = weekUsage.Select(day => day.Value.Sum()).DefaultIfEmpty(1).Max();
        WeeklyUsage.Clear();

        string selectedLanguage = LocalizationHelper.Current.ReadSelectedLanguageLong();
        CultureInfo culture;
        // An unrecognised language name falls back to the current culture for day names.
        try
        {
            culture = new CultureInfo(selectedLanguage);
        }
        catch (CultureNotFoundException)
        {
            culture = CultureInfo.CurrentCulture;
        }

        // Walks seven days from the start of the week, looking each one up by its ISO date key; a
        // missing day counts as zero usage.
        for (var i = 0; i < 7; i++)
        {
            var date = today.AddDays(i);
            var key = DateAndTimeHelper.GetIsoDate(date);

            weekUsage.TryGetValue(key, out var dayEntries);
            var usage = dayEntries != null ? dayEntries.Sum() : 0.0;
            var isToday = date.Date == DateTime.Now.Date;

            // For example, 3600 s on a week whose busiest day is 7200 s gives 3600 / 7200 * 180 =
            // 90. Zero or very small usage is clamped to 8, so every day still shows a short stub.
            var height = usage > 0 ? usage / maxUsage * MaxHeight :  8;
            height = Math.Max(height, 8);

            WeeklyUsage.Add(new VpnDailyUsage
            {
                Day = date.ToString("ddd", culture).ToUpper(),
                Usage = usage,
                Height = height,
                IsToday = isToday,
                IsPlaceholder = usage == 0
            });
        }

        // Maps the d/h/m/s unit keys to localized words for the duration formatter.
        var locRes = new System.Collections.Generic.Dictionary<string, string>
        {
            {"d", App.CurrentApp.Locale.DashboardVpnUsageDays},
            {"h", App.CurrentApp.Locale.DashboardVpnUsageHours},
            {"m", App.CurrentApp.Locale.DashboardVpnUsageMinutes},
            {"s", App.CurrentApp.Locale.DashboardVpnUsageSeconds}
        };
        TodayUsage = vpnUsageStats.GetTodayUsage().ToHumanReadableDurationFromSeconds(locRes);
        ThisWeekUsage = vpnUsageStats.GetWeekUsage().ToHumanReadableDurationFromSeconds(locRes);
        MedianConnection = vpnUsageStats.GetMedianConnection().ToHumanReadableDurationFromSeconds(locRes);
        LongestConnection = vpnUsageStats.GetLongestConnection().ToHumanReadableDurationFromSeconds(locRes);

        var totalSeconds = vpnUsageStats.GetTotalConnectionDuration();
        // True only while the total is at least one day (86400 s) and under one week (604800 s);
        // from a full week on it is false again.
        Achievement24Unlocked = totalSeconds >= 86400 && totalSeconds < 604800;
        

        // Both properties are computed rather than set through SetProperty, so bound views must be
        // told to read them again.
        OnPropertyChanged(nameof(IsDataEmpty));
        OnPropertyChanged(nameof(CurrentUsageSource));
    }

    public CommunityToolkit.Mvvm.Input.IRelayCommand UseOnOtherDevicesCommand { get; }

    public ObservableCollection<VpnDailyUsage> CurrentUsageSource
    {
        get => IsDataEmpty ? PlaceholderUsage : WeeklyUsage;
    }

    public ObservableCollection<VpnDailyUsage> WeeklyUsage
    {
        get => weeklyUsage;
        set => SetProperty(ref weeklyUsage, value);
    }

    /// <summary>
    /// Evaluated on every read, so the result follows the current stats rather than a cached value.
    /// </summary>
    public bool IsDataEmpty => vpnUsageStats.GetTotalConnectionDuration() < 2;
    public string TodayUsage
    {
        get => todayUsage;
        set => SetProperty(ref todayUsage, value);
    }

    public string ThisWeekUsage
    {
        get => thisWeekUsage;
        set => SetProperty(ref thisWeekUsage, value);
    }

    public string MedianConnection
    {
        get => medianConnection;
        set => SetProperty(ref medianConnection, value);
    }

    public string LongestConnection
    {
        get => longestConnection;
        set => SetProperty(ref longestConnection, value);
    }

    public bool Achievement24Unlocked
    {
        get => achievement24Unlocked;
        set => SetProperty(ref achievement24Unlocked, value);
    }

    public ObservableCollection<VpnDailyUsage> PlaceholderUsage { get; private set; } = new();

    private void GeneratePlaceholderUsage()
    {
        var today = DateAndTimeHelper.GetStartOfWeek(DateTime.UtcNow);
        PlaceholderUsage.Clear();

        // Fixed sample heights, one per weekday, shown instead of real data.
        double[] heightValues = { 127, 172, 98, 124, 45, 8, 8 };

        for (var i = 0; i < 7; i++)
        {
            var date = today.AddDays(i);

            PlaceholderUsage.Add(new VpnDailyUsage
            {
                Day = date.ToString("ddd", CultureInfo.InvariantCulture).ToUpper(),
                Height = heightValues[i],
                IsToday = false,
                IsPlaceholder = false
            });
        }
    }
}
