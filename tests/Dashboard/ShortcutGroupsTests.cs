/*
 * Checks how ShortcutsGroupViewModel turns one countries group from a PickAllShortcutsV4 response
 * into the dashboard list: which shortcuts and clusters survive the protocol filter, protocol
 * order, premium locks, search, sorting, hashtag filtering and recents, and how StreamingViewModel
 * opens with only that group loaded. Every test builds its group through BuildGroup, whose host
 * holds just an AccountViewModel created without running its constructor. Tests change that same
 * account object and the group reacts without being rebuilt. Connects never leave the test: the
 * callback only records its picker flag in toggles.
 */
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using Account.ViewModel;
using Google.Protobuf;
using Elrator.Apps;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Miranda2.Helpers;
using Miranda2.ViewModels.SidePanelViewModels;
using ShortcutDashboard;
using ShortcutDashboard.ViewModel;
using ShortcutHelpers;
using Xunit;

namespace Tests.Dashboard;

/// <summary>
/// The dashboard's groups as the controller builds them from a PickAllShortcutsV4 response.
/// </summary>
public class ShortcutGroupsTests
{
    /// <summary>
    /// Picker flag of each connect the view model hands to its callback, in order; stays empty
    /// while a locked shortcut only prompts a purchase.
    /// </summary>
    private readonly List<bool> toggles = new();
    private readonly AccountViewModel account;
    private readonly IHost host;

    public ShortcutGroupsTests()
    {
        // The view model's constructor takes the UI thread's dispatcher, which isn't there in a
        // test: an unpaid account is its state before any profile arrives.
        account = (AccountViewModel)RuntimeHelpers.GetUninitializedObject(typeof(AccountViewModel));
        // On Windows the store is the user's registry: no recents of an earlier run.
        ShortcutsStoreLocal.StoreShortcutsIds(Array.Empty<string>());
        // Registers the very account object the tests change, so setting PurchaseAction or
        // IsSubscription later reaches views built from this host.
        host = new HostBuilder().ConfigureServices(services => services.AddSingleton<IAccountViewModel>(account)).Build();
    }

    /// <summary>
    /// Every cluster gets the same capacity, load and priority, so results turn only on location
    /// and protocols; each protocol is offered on port 443.
    /// </summary>
    private static Cluster NewCluster(string id, string country, string city, params Protocol[] protocols)
    {
        var cluster = new Cluster { Id = id, Hostname = id + ".example", Capacity = 100, LoadIndex = 10, OptimalLocationPriority = 1 };
        cluster.Location = new Location { CountryCode = country };
        cluster.Location.City.Add("en", city);
        cluster.Protocols.AddRange(protocols.Select(p => new Cluster.Types.ProtocolData { Protocol = p, Port = 443 }));
        return cluster;
    }

    /// <summary>
    /// The description is also where hashtags such as #TopPrivacy come from, as the hashtag test
    /// shows.
    /// </summary>
    private static ShortcutV2 NewShortcut(string id, string title, ShortcutAccess access, string description, params Cluster[] clusters)
    {
        var shortcut = new ShortcutV2 { Id = id, Slug = id, ShortcutsAccess = access };
        shortcut.Title.Add("en", title);
        shortcut.Description.Add("en", description);
        shortcut.Clusters.AddRange(clusters);
        return shortcut;
    }

    /// <summary>
    /// Germany has two cities and three protocols, the US is premium, France offers only IKEv2 and
    /// Nowhere only gRPC.
    /// </summary>
    private static ShortcutsGroup CountriesResponse()
    {
        var group = new ShortcutsGroup { GroupId = "countries", Slug = "countries", ShortcutType = Elrator.Apps.ShortcutType.ShortcutsTypeCountryPicker };
        group.Title.Add("en", "Countries");
        group.Shortcuts.Add(NewShortcut("de", "Germany", ShortcutAccess.ShortcutsAccessFree, "Fast #TopPrivacy",
            NewCluster("de-ber", "DE", "Berlin", Protocol.ProtocolOpenVpnUdp, Protocol.ProtocolHysteria2, Protocol.ProtocolWireGuard),
            NewCluster("de-fra", "DE", "Frankfurt", Protocol.ProtocolWireGuard)));
        group.Shortcuts.Add(NewShortcut("us", "United States", ShortcutAccess.ShortcutsAccessPremium, "#topprivacy",
            NewCluster("us-ny", "US", "New York", Protocol.ProtocolWireGuard)));
        group.Shortcuts.Add(NewShortcut("fr", "France", ShortcutAccess.ShortcutsAccessFree, "",
            NewCluster("fr-par", "FR", "Paris", Protocol.ProtocolIKEv2)));
        // Nothing the app can connect with.
        group.Shortcuts.Add(NewShortcut("xx", "Nowhere", ShortcutAccess.ShortcutsAccessFree, "",
            NewCluster("xx-1", "XX", "Nowhere", Protocol.ProtocolGRPC)));

        // What the backend sends goes over the wire first.
        var response = new PickAllShortcutsV4Response();
        response.ShortcutGroups.Add(group);
        // Parsing the serialized bytes gives message objects like those the client receives, not
        // the ones built above.
        return PickAllShortcutsV4Response.Parser.ParseFrom(response.ToByteArray()).ShortcutGroups.Single();
    }

    private ShortcutsGroupViewModel BuildGroup(VpnProtocolOptions protocol = VpnProtocolOptions.Auto)
    {
        var priorities = new ProtocolPrioritySettings { Protocols = new List<string> { "ProtocolWireGuard", "ProtocolOpenVpnUdp" } };
        // Stands in for the controller's connect: records the picker flag and completes at once.
        return new ShortcutsGroupViewModel(CountriesResponse(), host, (group, picker) =>
        {
            toggles.Add(picker);
            return Task.CompletedTask;
        }, null, protocol, priorities);
    }

    /// <summary>
    /// Looks in both lists because a picked shortcut moves into RecentShortcuts; Single fails if
    /// the id is in neither or in both.
    /// </summary>
    private static ShortcutViewModel Get(ShortcutsGroupViewModel group, string id) =>
        group.Shortcuts.Concat(group.RecentShortcuts).Single(s => s.Id == id);

    [Fact]
    public void Groups_DropWhatCantConnect_AndLockPremiumUntilPaid()
    {
        var group = BuildGroup();

        // Under Auto, France stays even though it offers only IKEv2; Nowhere, with only gRPC, is
        // dropped.
        Assert.Equal(new[] { "de", "fr", "us" }, group.Shortcuts.Select(s => s.Id).OrderBy(id => id));
        var germany = Get(group, "de");
        Assert.True(germany.IsCitiesExpanded);
        Assert.Equal(new[] { "Berlin", "Frankfurt" }, germany.Cities.Select(c => c.Name).OrderBy(n => n));
        // Protocols by the priority list; the unlisted Hysteria2 goes last.
        var berlin = germany.Clusters.Single(c => c.Id == "de-ber");
        Assert.Equal(new[] { Protocol.ProtocolWireGuard, Protocol.ProtocolOpenVpnUdp, Protocol.ProtocolHysteria2 }, berlin.Protocols.Select(p => p.Protocol));
        // A connect starts on the first of them, so the fallback can still try each of the others.
        Assert.Equal(Protocol.ProtocolWireGuard, berlin.SelectedProtocol.Protocol);

        var purchases = 0;
        // A locked shortcut's connect command calls PurchaseAction instead of the toggle callback.
        account.PurchaseAction = () => purchases++;
        var us = Get(group, "us");
        Assert.True(us.IsLocked);
        Assert.True(group.IsLockedGroup);
        us.SelectAndConnectCommand.Execute(null);
        Assert.Equal(1, purchases);
        Assert.Empty(toggles);

        // Set on the shared account with no rebuild; both lock flags follow it.
        account.IsSubscription = true;
        Assert.False(us.IsLocked);
        Assert.False(group.IsLockedGroup);
        us.SelectAndConnectCommand.Execute(null);
        Assert.Equal(new[] { true }, toggles);
    }

    [Fact]
    public void Groups_KeepOnlyClustersOfTheChosenProtocol()
    {
        // France, offering only IKEv2, now drops out too; both German clusters stay since each
        // offers WireGuard.
        var group = BuildGroup(VpnProtocolOptions.WireGuardUdp);

        Assert.Equal(new[] { "de", "us" }, group.Shortcuts.Select(s => s.Id).OrderBy(id => id));
        Assert.All(group.Shortcuts.SelectMany(s => s.Clusters), c => Assert.Contains(c.Protocols, p => p.Protocol == Protocol.ProtocolWireGuard));
    }

    [Fact]
    public void Search_Sort_AndHashtagFilter()
    {
        var group = BuildGroup();

        // Padding is trimmed and a partial lower-case title matches; city names are not searched,
        // since Germany's Frankfurt does not make it a result.
        group.SearchQuery = " fran ";
        Assert.Equal(new[] { "fr" }, group.SearchResult.Select(s => s.Id));
        group.SearchQuery = "us";
        Assert.Equal(new[] { "us" }, group.SearchResult.Select(s => s.Id));

        // Pings go on the cluster each shortcut shows as selected; France gets none and stays
        // unmeasured.
        Get(group, "us").SelectedCluster.PingData = 20;
        Get(group, "de").SelectedCity.SelectedCluster.PingData = 50;
        // The first execution sorts by title (France, Germany, United States, not the id order de,
        // fr, us); the second sorts by ping, 20 before 50, then France.
        group.SortShortcutsCommand.Execute(null);
        Assert.Equal(ShortcutSortOption.Alphabet, group.ShortcutSortBy);
        Assert.Equal(new[] { "fr", "de", "us" }, group.ShortcutsToShow.Select(s => s.Id));
        group.SortShortcutsCommand.Execute(null);
        // By ping, the unmeasured last.
        Assert.Equal(new[] { "us", "de", "fr" }, group.ShortcutsToShow.Select(s => s.Id));

        // #TopPrivacy and #topprivacy yield a single hashtag, so tags match regardless of case.
        var privacy = group.AvailableHashtags.Single();
        Assert.Equal(Hashtag.TopPrivacy, privacy.HashtagData);
        // Keeps shortcuts whose description carries the tag, in the current ping order; France,
        // with an empty description, falls out.
        privacy.IsChecked = true;
        Assert.Equal(new[] { "us", "de" }, group.SearchResult.Select(s => s.Id));
    }

    [Fact]
    public void Recents_KeepTheLastTwoPicks_NewestFirst()
    {
        var group = BuildGroup();
        account.IsSubscription = true;

        // Subscription is on first, so the premium US pick connects rather than prompting.
        foreach (var id in new[] { "de", "fr", "us", "fr" })
        {
            Get(group, id).SelectAndConnectCommand.Execute(null);
        }

        // A pick already in recents moves to the front; the one pushed out returns to the list.
        Assert.Equal(new[] { "fr", "us" }, group.RecentShortcuts.Select(s => s.Id));
        // France and US sit in recents and leave this list; Germany, pushed out of recents by
        // later picks, is back.
        Assert.Equal(new[] { "de" }, group.Shortcuts.Select(s => s.Id));
        Assert.False(group.RecentsEmpty);
    }

    [Fact]
    public void StreamingPane_OpensEmpty_WhenNoStreamingGroupCame()
    {
        // The controller as it stands once the groups are loaded; its constructor needs the UI
        // thread's dispatcher.
        var controller = (ShortcutDashboardController)RuntimeHelpers.GetUninitializedObject(typeof(ShortcutDashboardController));
        // Set by reflection, whatever the setter's access, on a controller whose constructor never
        // ran.
        typeof(ShortcutDashboardController).GetProperty(nameof(controller.ShortcutGroups))!
            .SetValue(controller, new ObservableCollection<ShortcutsGroupViewModel> { BuildGroup() });
        var paneHost = new HostBuilder().ConfigureServices(services => services.AddSingleton(controller)).Build();
        var pane = new StreamingViewModel(paneHost, null!, new ProtocolSelectionHelper(), null!);

        // The only group is the countries one, so no streaming item is chosen and no Hysteria2
        // placeholder shows.
        pane.OnNavigatedTo(null!);

        Assert.Null(pane.Item);
        Assert.False(pane.ShowHysteria2Placeholder);
    }
}
