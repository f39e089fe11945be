using System.Collections.ObjectModel;
using System.Windows.Input;
using Account.ViewModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Elrator.Apps;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Microsoft.Extensions.Hosting;
using ShortcutHelpers;
using Utils;

namespace ShortcutDashboard.ViewModel;

/// <summary>
/// One shortcut of a group (a country or a streaming service) with the clusters it can connect
/// to. Clusters in more than one city are shown as cities.
/// </summary>
public class ShortcutViewModel : ObservableRecipient
{
    private readonly Action<ShortcutViewModel, bool> selectShortcut;
    private readonly AccountViewModel accountViewModel;
    private readonly string engDescription;
    private ClusterViewModel selectedCluster;
    private CityViewModel selectedCity;
    private ObservableCollection<CityViewModel> cities;
    private bool isConnected;
    private bool isConnecting;
    private bool isEnabled = true;

    /// <summary>
    /// Only the clusters that pass <see cref="ClusterFilters.PreferredProtocolPredicate"/> are
    /// kept; a cluster that fails validation throws, and the group skips the shortcut.
    /// </summary>
    public ShortcutViewModel(ShortcutV2 shortcut, IHost host, Action<ShortcutViewModel, bool> selectShortcut, ProtocolPrioritySettings protocolPriorities)
    {
        this.selectShortcut = selectShortcut;
        accountViewModel = host.Resolve<IAccountViewModel>() as AccountViewModel;
        var lang = LocalizationHelper.Current.ReadSelectedLanguage();

        Id = shortcut.Id;
        Slug = shortcut.Slug;
        EngTitle = shortcut.Title.ContainsKey("en") ? shortcut.Title["en"] : string.Empty;
        Title = shortcut.Title.ContainsKey(lang) ? shortcut.Title[lang] : EngTitle;
        engDescription = shortcut.Description.ContainsKey("en") ? shortcut.Description["en"] : string.Empty;
        Icon = shortcut.Images.ContainsKey("icon") ? shortcut.Images["icon"] : string.Empty;
        IsPremium = shortcut.ShortcutsAccess == ShortcutAccess.ShortcutsAccessPremium;

        Clusters = new ObservableCollection<ClusterViewModel>(shortcut.Clusters
            .Where(ClusterFilters.PreferredProtocolPredicate)
            .Select(cluster => new ClusterViewModel(cluster, protocolPriorities, lang)));
        SelectedCluster = Clusters.FirstOrDefault();

        // Clusters of one city stay a flat list; more cities are listed by city.
        var byCity = Clusters.GroupBy(cluster => cluster.EngCity).ToList();
        IsCitiesExpanded = byCity.Count > 1;
        if (IsCitiesExpanded)
        {
            Cities = new ObservableCollection<CityViewModel>(byCity.Select(city => new CityViewModel(SelectCity)
            {
                Name = city.First().City,
                EngName = city.Key,
                Clusters = new ObservableCollection<ClusterViewModel>(city),
                SelectedCluster = city.First(),
            }));
            SelectedCity = Cities.First();
        }

        Hashtags = new ObservableCollection<Hashtag>();
        SelectAndConnectCommand = new RelayCommand(() => this.selectShortcut(this, false));

        if (accountViewModel != null)
        {
            accountViewModel.OnProfileUpdated += () => OnPropertyChanged(nameof(IsLocked));
        }
    }

    public string Id { get; }

    public string Slug { get; }

    public string Title { get; }

    public string EngTitle { get; }

    public string Icon { get; }

    public bool IsPremium { get; }

    /// <summary>
    /// A premium shortcut stays locked until the account has a subscription.
    /// </summary>
    public bool IsLocked => IsPremium && accountViewModel?.IsSubscription != true;

    public bool IsCitiesExpanded { get; }

    public ObservableCollection<ClusterViewModel> Clusters { get; }

    public ObservableCollection<CityViewModel> Cities
    {
        get => cities;
        set => SetProperty(ref cities, value);
    }

    public ClusterViewModel SelectedCluster
    {
        get => selectedCluster;
        set => SetProperty(ref selectedCluster, value);
    }

    public CityViewModel SelectedCity
    {
        get => selectedCity;
        set => SetProperty(ref selectedCity, value);
    }

    public ObservableCollection<Hashtag> Hashtags { get; }

    public bool IsConnected
    {
        get => isConnected;
        set => SetProperty(ref isConnected, value);
    }

    public bool IsConnecting
    {
        get => isConnecting;
        set => SetProperty(ref isConnecting, value);
    }

    public bool IsEnabled
    {
        get => isEnabled;
        set => SetProperty(ref isEnabled, value);
    }

    /// <summary>When the user last started a connect of this shortcut.</summary>
    public DateTime? ActivateClicked { get; set; }

    /// <summary>The status log of the last failed connect; sent with an issue report.</summary>
    public string LastError { get; set; } = string.Empty;

    public ICommand SelectAndConnectCommand { get; }

    /// <summary>
    /// Reads the tags (#name) of the English description that name a <see cref="Hashtag"/>.
    /// </summary>
    public void ParseHashtags()
    {
        Hashtags.Clear();
        foreach (var word in engDescription.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
        {
            if (word.StartsWith('#') && Enum.TryParse<Hashtag>(word.TrimStart('#'), true, out var hashtag) && !Hashtags.Contains(hashtag))
            {
                Hashtags.Add(hashtag);
            }
        }
    }

    /// <summary>
    /// The fallback after a failed connect: the selected cluster's next protocol, and once those
    /// are used up the next cluster of the same city (or of the shortcut).
    /// </summary>
    public void SelectNextCluster()
    {
        if (SelectedCluster == null || SelectedCluster.SelectNextProtocol())
        {
            return;
        }

        var clusters = IsCitiesExpanded && SelectedCity?.Clusters != null ? SelectedCity.Clusters : Clusters;
        var next = clusters[(clusters.IndexOf(SelectedCluster) + 1) % clusters.Count];
        SelectedCluster = next;
        if (IsCitiesExpanded && SelectedCity != null)
        {
            SelectedCity.SelectedCluster = next;
        }
    }

    /// <summary>
    /// A city picked from the list: its cluster becomes the selection, and the group connects it.
    /// </summary>
    private void SelectCity(CityViewModel city)
    {
        var isCityChanged = SelectedCity != city;
        SelectedCity = city;
        SelectedCluster = city.SelectedCluster ?? city.Clusters.FirstOrDefault();
        selectShortcut(this, isCityChanged);
    }
}
