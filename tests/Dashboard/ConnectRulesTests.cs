using Infrastructure.Enums;
using ShortcutDashboard;
using Xunit;

namespace Tests.Dashboard;

/// <summary>
/// The rules the controller's connect, cancel and auto-reconnect paths rest on.
/// </summary>
public class ConnectRulesTests
{
    [Fact]
    public void ToggleGate_AdmitsOneToggleAndOneCancelPerConnect()
    {
        var gate = new ToggleGate();

        Assert.Equal(ToggleAdmission.Primary, gate.TryEnter());
        // Before the connect is marked in flight, a second press is only rejected.
        Assert.Equal(ToggleAdmission.Rejected, gate.TryEnter());
        gate.MarkConnectInFlight();
        Assert.Equal(ToggleAdmission.Cancel, gate.TryEnter());
        Assert.Equal(ToggleAdmission.Rejected, gate.TryEnter());
        Assert.False(gate.TryEnterIdle());

        gate.Exit();
        Assert.Equal(1, gate.Depth);
        gate.Exit();
        gate.Exit();
        Assert.Equal(0, gate.Depth);

        // Fully reset: the next connect gets a fresh cancel.
        Assert.True(gate.TryEnterIdle());
        gate.MarkConnectInFlight();
        Assert.Equal(ToggleAdmission.Cancel, gate.TryEnter());
    }

    [Fact]
    public void ReconnectBudget_RefillsOnlyAfterAStableSession()
    {
        var now = new DateTime(2026, 1, 1, 12, 0, 0, DateTimeKind.Utc);
        var budget = new ReconnectBudget(() => now);

        budget.Consume();
        budget.Consume();
        budget.MarkConnected();
        now = now.AddMinutes(9);
        // A flap keeps the spent attempts.
        Assert.False(budget.OnDrop(true));
        Assert.Equal(2, budget.Used);

        budget.MarkConnected();
        now = now.AddMinutes(10);
        // Refill not allowed for this connect.
        Assert.False(budget.OnDrop(false));

        budget.MarkConnected();
        now = now.AddMinutes(10);
        Assert.True(budget.OnDrop(true));
        Assert.Equal(0, budget.Used);
        // The marker went with the first drop.
        budget.Consume();
        Assert.False(budget.OnDrop(true));

        budget.Consume();
        budget.Consume();
        Assert.True(budget.IsExhausted);
        budget.Reset();
        Assert.False(budget.IsExhausted);
    }

    [Fact]
    public void ConnectionEpoch_DisconnectMakesTheRunningConnectStale()
    {
        var epoch = new ConnectionEpoch();

        var connect = epoch.BeginConnect();
        Assert.True(epoch.IsCurrent(connect));
        Assert.False(epoch.IsDisconnectRequested);

        epoch.RequestDisconnect();
        Assert.False(epoch.IsCurrent(connect));
        Assert.True(epoch.IsDisconnectRequested);

        var next = epoch.BeginConnect();
        Assert.True(epoch.IsCurrent(next));
        Assert.False(epoch.IsDisconnectRequested);
    }

    [Fact]
    public void GroupResync_PrefersThePreviousTypeThenAGroupHoldingTheCluster()
    {
        // (type, holds the connected cluster)
        var groups = new[] { Tuple.Create(ShortcutType.tv, false), Tuple.Create(ShortcutType.city, true), Tuple.Create(ShortcutType.WorkGroup, false), Tuple.Create(ShortcutType.WorkGroup, true) };

        Tuple<ShortcutType, bool> Pick(ShortcutType? previous, IEnumerable<Tuple<ShortcutType, bool>> from) =>
            ShortcutGroupResync.PickGroup(from, g => g.Item1, previous, g => g.Item2);

        Assert.Same(groups[3], Pick(ShortcutType.WorkGroup, groups));
        // A group of the previous type wins even without the cluster.
        Assert.Same(groups[0], Pick(ShortcutType.tv, groups));
        Assert.Same(groups[1], Pick(ShortcutType.OptimalLocation, groups));
        Assert.Same(groups[1], Pick(null, groups));
        Assert.Null(Pick(null, new[] { groups[0], null }));
    }
}
