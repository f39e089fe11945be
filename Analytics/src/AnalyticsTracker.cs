/*
 * Buffers analytics events in a process-wide queue and hands them to the registered
 * IAnalyticsController. A one-shot timer first fires 500 ms after the singleton is created; each
 * tick dispatches at most one event to the thread pool and re-arms itself for 200 ms. Events stay
 * in the queue until AnalyticsOperation is set. An event marked StartAppType.Yes switches to
 * synchronous draining, after which the timer is gone. lockAnalytics serializes access to the
 * queue and the timer field between caller threads and timer callbacks.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using AnalyticsEvents;
using Infrastructure.Enums;
using Infrastructure.Interfaces.Analytics;
using Utils;

namespace Analytics;

public sealed class AnalyticsTracker
{
    /// <summary>
    /// Guards both the queue and timerTrySendAnalytics, because SendEvent runs on caller threads
    /// while TrySendAnalytics runs on timer threads.
    /// </summary>
    private readonly object lockAnalytics = new object();

    private static AnalyticsTracker _current;

    private Timer timerTrySendAnalytics;
    /// <summary>
    /// Enqueue and dequeue happen under lockAnalytics; events wait here until a tick or a Yes event
    /// sends them.
    /// </summary>
    public Queue<IAnalyticsEvent> AnalyticsEvents { get; set; } = new Queue<IAnalyticsEvent>();

    private AnalyticsTracker()
    {
        // A period of Timeout.Infinite makes the timer fire once. TrySendAnalytics re-arms it at
        // the end of each tick, so ticks never overlap.
        timerTrySendAnalytics = new Timer(TrySendAnalytics, null, 500, Timeout.Infinite);
    }

    public static AnalyticsTracker Current
    {
        get
        {
            // The instance is created on the first read of Current, which also starts the 500 ms
            // timer.
            if (_current == null) _current = new AnalyticsTracker();
            return _current;
        }
    }

    public bool AcceptGdprTerms { get; set; }
    public string DeferredAction { get; set; }
    public string DeferredScreen { get; set; }
    public string SourceLocation { get; set; }
    public string CountryCode { get; set; }
    public string ConnectionMoment { get; set; }
    /// <summary>
    /// These three values are copied into events only for four actions in SendEvent, and clearUtm
    /// resets them to empty strings.
    /// </summary>
    public string UtmSource { get; set; }
    public string UtmMedium { get; set; }
    public string UtmCampaign { get; set; }
    public string TestID { get; set; }

    /// <summary>
    /// Both send paths skip while this is null, leaving events in the queue.
    /// </summary>
    public IAnalyticsController AnalyticsOperation { get; set; }

    public bool IsControllerLoad { get; set; }
    public bool IsMainWindowsLoad { get; set; }

    public bool PrivacyShareSystemInfo { get; set; }

    /// <summary>
    /// Builds an AnalyticsEvent from the arguments and tracker state, then queues it through the
    /// other overload. For example, cd9Param "" gives cd9 = SourceLocation, while cd9Param "x"
    /// gives cd9 = "x".
    /// </summary>
    public void SendEvent(CategoryAnalytics categoryAnalytics, ActionAnalytics actionAnalytics, string label = "",
        long? value = null, StartAppType startAppType = StartAppType.No, string screens = "", string failLog = "",
        bool clearUtm = false, string protocol = "", string cd9Param = "", string cd11Param = "", string cd25Param = "",
        string cd26Param = "", string cd36Param = "", string cd37Param = "", string cd38Param = "", string cd41Param = "", string cd43Param = "",
        string cd44Param = "", string cd45Param = "", string cd47Param = "", string cd48Param = "", string cd50Param = "")
    {
        AnalyticsEvent googleAnalytic = new AnalyticsEvent
        {
            Hit = HitType.Event,
            Screens = screens,
            Category = categoryAnalytics,
            Action = actionAnalytics,
            Label = label,
            Value = value,
            StartApp = startAppType,
            cd5 = TestID,
            cd9 = string.IsNullOrEmpty(cd9Param) ? SourceLocation : cd9Param,
            cd11 = cd11Param,
            cd25 = cd25Param,
            cd26 = cd26Param,
            cd29 = failLog,
            cd30 = ConnectionMoment,
            cd31 = protocol,
            cd36 = cd36Param,
            cd37 = cd37Param,
            cd38 = cd38Param,
            cd41 = cd41Param,
            cd43 = cd43Param,
            cd44 = cd44Param,
            cd45 = cd45Param,
            cd47 = cd47Param,
            cd48 = cd48Param,
            cd50 = cd50Param,
        };


        // Cleared on every call, although neither value is read by this method.
        CountryCode = string.Empty;
        DeferredScreen = string.Empty;

        // Other actions leave the event's UTM fields null.
        if (actionAnalytics is ActionAnalytics.Purchase or ActionAnalytics.Lead or ActionAnalytics.BeginCheckout or ActionAnalytics.CompleteRegistration)
        {
            googleAnalytic.UtmSource = UtmSource;
            googleAnalytic.UtmMedium = UtmMedium;
            googleAnalytic.UtmCampaign = UtmCampaign;
        }

        // Runs after the copy, so this event still carries the old UTM values and only later
        // events see empty strings.
        if (clearUtm)
        {
            UtmSource = string.Empty;
            UtmMedium = string.Empty;
            UtmCampaign = string.Empty;
        }

        SendEvent(googleAnalytic);
    }

    public void SendEvent(IAnalyticsEvent analyticsEvent)
    {
        try
        {
            // The lock is held through the whole drain, including each Wait(2000). Other SendEvent
            // callers and timer ticks block meanwhile; with three queued events that can be up to
            // 6 s.
            lock (lockAnalytics)
            {
                AnalyticsEvents.Enqueue(analyticsEvent);
                // A Yes event stops the timer for good and drains the whole queue
                // synchronously; afterwards events only queue and are never sent by the timer.
                if (analyticsEvent.StartApp == StartAppType.Yes)
                {
                    if (timerTrySendAnalytics != null)
                    {
                        timerTrySendAnalytics.Dispose();
                    }

                    // With the field null, the ?.Change in TrySendAnalytics does nothing, so the
                    // timer is never re-armed.
                    timerTrySendAnalytics = null;
                    if (AnalyticsOperation != null)
                    {
                        while (AnalyticsEvents.Count > 0)
                        {
                            var eventAnalytic = AnalyticsEvents.Dequeue();
                            if (eventAnalytic != null)
                            {
                                // Wait returns false after 2 s without stopping the task, and the
                                // drain moves on to the next event.
                                Task.Factory.StartNew(() => AnalyticsOperation.SendAnalytics(eventAnalytic)).Wait(2000);
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Log(ex.Message);
        }
    }

    private void TrySendAnalytics(object state)
    {
        try
        {
            if (AnalyticsOperation != null)
            {
                lock (lockAnalytics)
                {
                    // One event per tick: five events queued at start are dispatched at about 500,
                    // 700, 900, 1100 and 1300 ms.
                    if (AnalyticsEvents.Count > 0)
                    {
                        var eventAnalytic = AnalyticsEvents.Dequeue();
                        if (eventAnalytic != null)
                        {

                            // Not awaited, so sends from consecutive ticks may overlap and finish
                            // out of order.
                            ThreadPool.QueueUserWorkItem(ev => AnalyticsOperation.SendAnalytics(eventAnalytic));
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Log(ex.Message);
        }
        finally
        {
            // The finally re-arms even after an exception. Taking the lock here means
            // timerTrySendAnalytics is either live or already null, never a disposed timer still
            // referenced.
            lock (lockAnalytics)
            {
                // Schedules the next single tick 200 ms from now.
                timerTrySendAnalytics?.Change(200, Timeout.Infinite);
            }
        }
    }
}
