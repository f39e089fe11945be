/*
 * Fans each analytics event out to per-service trackers. Initialize builds three static trackers
 * from GaCode. Run registers this instance as AnalyticsTracker.Current.AnalyticsOperation, which
 * is how queued events reach SendAnalytics. If an event is sent before Initialize, it hits a null
 * tracker, and the exception is caught and logged. Every event goes to DataHub. Facebook Pixel
 * gets it only when the resolved user info has a non-empty Fbp, GDPR analytics is allowed and the
 * action is one of three. Each send resolves IAnalyticsConverter from the host and wraps its
 * result in an AnalyticsEventContainer.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Analytics.DataHub;
using Analytics.EventContainers;
using Analytics.FacebookPixel;
using Analytics.GoogleAnalytics;
using AnalyticsEvents;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Infrastructure.Interfaces.Analytics;
using Infrastructure.Tools;
using Microsoft.Extensions.Hosting;
using Microsoft.Win32;
using Utils;

namespace Analytics;

public class AnalyticsController : IAnalyticsController, IController
{
    private readonly IHost container;
    private IGDPRHelper gdprHelper;
    private int _countAppLaunch = -1;
    private bool _isAppLaunch;
    private Timer _pTimerTrySendAppInfo;
    /// <summary>
    /// Static, so all controller instances share these trackers, and each Initialize call replaces
    /// them for every instance.
    /// </summary>
    protected static GoogleAnalyticsTracker googleAnalyticsTracker;
    protected static DataHubTracker dataHubTracker;
    protected static FacebookPixelTracker facebookPixelTracker;

    public AnalyticsController(IHost container, IGDPRHelper gdprHelper)
    {
        this.container = container;
        this.gdprHelper= gdprHelper;
        // Set in the constructor because Initialize passes GaCode to all three tracker
        // constructors.
        GaCode = "UA-000000000-0";

    }

    /// <summary>
    /// Opens a fresh TCP connection to port 80 on each read and blocks the caller until it connects
    /// or fails. Any exception, such as a failed lookup or a refused connection, yields false.
    /// </summary>
    public static bool ConnectionExists
    {
        get
        {
            try
            {
                var x = new TcpClient("www.google.com", 80);
                x.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    private string GaCode { get; set; }

    public static bool CheckSendAppStatistic(bool save = false)
    {
        return true;
    }

    public void Initialize()
    {
        googleAnalyticsTracker = new GoogleAnalyticsTracker(GaCode, null, null);
        dataHubTracker = new DataHubTracker(GaCode, null, null);
        facebookPixelTracker = new FacebookPixelTracker(GaCode, null, null);
    }

    public void Run()
    {
        AnalyticsTracker.Current.AnalyticsOperation = this;
    }

    public void SendAnalytics(IAnalyticsEvent eventAnalytic)
    {
        SendDataHub(eventAnalytic);

        // Resolved anew for each event. A null or empty Fbp ends the method right after the
        // DataHub send.
        if (!string.IsNullOrEmpty(container.Resolve<IUserInfoGetter>().Fbp))
        {
            if (gdprHelper.IsAnalyticsAlloved)
            {
                if (eventAnalytic.Action is ActionAnalytics.CompleteRegistration or ActionAnalytics.InitiateCheckout or ActionAnalytics.ViewContent)
                {
                    SendFacebookPixel(eventAnalytic);
                }
            }
        }
    }

    private void SendGoogleAnalytics(IAnalyticsEvent eventAnalytic)
    {
        try
        {
            AnalyticsEventContainer container =
                new AnalyticsEventContainer(eventAnalytic.EventName, (Dictionary<string, object>)this.container.Resolve<IAnalyticsConverter>()
                    .ConvertToGoogleAnalytics(eventAnalytic));
            googleAnalyticsTracker.Track(container, out _);
        }
        catch (Exception ex)
        {
            Logger.Log(ex.Message);
        }
    }

    private void SendDataHub(IAnalyticsEvent eventAnalytic)
    {
        try
        {
            // The local named container shadows the field, hence this.container. The cast throws
            // InvalidCastException when the converter returns anything other than a
            // Dictionary<string, object>. The catch logs only the message, and the event is
            // dropped for DataHub without affecting the Facebook Pixel send.
            AnalyticsEventContainer container =
                new AnalyticsEventContainer(eventAnalytic.EventName, (Dictionary<string, object>)this.container.Resolve<IAnalyticsConverter>()
                    .ConvertToDataHub(eventAnalytic));
            // The out result is discarded, so whether tracking succeeded is not checked here.
            dataHubTracker.Track(container, out _);
        }
        catch (Exception ex)
        {
            Logger.Log(ex.Message);
        }
    }

    private void SendFacebookPixel(IAnalyticsEvent eventAnalytic)
    {
        try
        {
            AnalyticsEventContainer container =
                new AnalyticsEventContainer(eventAnalytic.EventName, (Dictionary<string, object>)this.container.Resolve<IAnalyticsConverter>()
                    .ConvertToFacebookPixel(eventAnalytic));
            facebookPixelTracker.Track(container, out _);
        }
        catch (Exception ex)
        {
            Logger.Log(ex.Message);
        }
    }

}
