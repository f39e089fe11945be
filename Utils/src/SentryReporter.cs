/*
 * Builds Sentry events for backend errors, failed connections, node ping results, connection
 * timeouts and purchase errors, and passes each one to SentrySdk.CaptureEvent. The ping report
 * uses two private helpers to turn round-trip time and node load into coarse bucket labels. It
 * records the same node data as a breadcrumb before it captures the event. All methods are static
 * and keep no state of their own.
 */
using Google.Protobuf.WellKnownTypes;
using Sentry;
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.NetworkInformation;
using static Google.Protobuf.Reflection.SourceCodeInfo.Types;

namespace Utils
{
    public class SentryReporter
    {
        public static void BackendReport(string message)
        {
            var sentryEvent = new SentryEvent
            {
                Level = SentryLevel.Error,
                Message = message
            };
            SentrySdk.CaptureEvent(sentryEvent);
        }
        /// <summary>
        /// The tag names differ from the parameter names: shortcutTitle is tagged as nodeIdentifier
        /// and address as nodeAddress.
        /// </summary>
        public static void ConnectionFailedReport(string message, string shortcutId, string slug, string nodeId, string countryCode, string shortcutTitle, string address, string protocol)
        {
            var sentryEvent = new SentryEvent
            {
                Level = SentryLevel.Error,
                Message = message
            };
            var tags = new Dictionary<string, string>
            {
                { "shortcutId", shortcutId },
                { "slug", slug },
                { "nodeId", nodeId },
                { "nodeIdentifier", shortcutTitle },
                { "nodeAddress", address },
                { "nodeProtocol", protocol }
            };

            sentryEvent.SetTags(tags);

            SentrySdk.CaptureEvent(sentryEvent);
        }
        public static void NodePingResultsReport(string nodeId, string nodeAddress, string nodeProtocol, long nodeLoadIndex, long nodeCapacity, PingReply? pingResult)
        {
            var tags = new Dictionary<string, string>();
            var sentryEvent = new SentryEvent();
            var breadecrumbTags = new Dictionary<string, string>();
            string reportMessage;
            BreadcrumbLevel pingStatus;
            
            // A missing reply and any non-Success status are both reported as a failed ping at
            // Error level. Only a successful reply gets the nodePing bucket tag.
            if (pingResult != null && pingResult.Status == IPStatus.Success)
            {
                var pingRange = GetPingRange(pingResult.RoundtripTime);
                breadecrumbTags.Add("nodePing", pingRange);
                tags.Add("nodePing", pingRange);
                reportMessage = "RawCluster ping succeeded";
                pingStatus = BreadcrumbLevel.Info;
                sentryEvent.Level = SentryLevel.Info;
                sentryEvent.Message = "RawCluster ping succeeded";
            }
            else 
            {
                reportMessage = "RawCluster ping failed";
                pingStatus = BreadcrumbLevel.Error;
                sentryEvent.Level = SentryLevel.Error;
                sentryEvent.Message = "RawCluster ping failed";
            }
            var loadIndexRange = GetLoadRange(nodeLoadIndex, nodeCapacity);

            breadecrumbTags.Add("nodeId", nodeId);
            breadecrumbTags.Add("nodeAddress", nodeAddress);
            breadecrumbTags.Add("nodeProtocol", nodeProtocol);
            breadecrumbTags.Add("nodeLoadIndex", loadIndexRange);

            // The breadcrumb is added before the event is captured, so it is already in scope when
            // this event is sent. It carries the same node fields as the tags.
            SentrySdk.AddBreadcrumb(
            message: reportMessage,
            level: pingStatus,
            data: breadecrumbTags
            );

            tags.Add("nodeId", nodeId);
            tags.Add("nodeAddress", nodeAddress);
            tags.Add("nodeProtocol", nodeProtocol);
            tags.Add("nodeLoadIndex", loadIndexRange);

            sentryEvent.SetTags(tags);

            SentrySdk.CaptureEvent(sentryEvent);
        }

        /// <summary>
        /// Buckets the load as nodeLoadIndex divided by capacity: 45 of 100 gives 0.45, labelled
        /// "0.4 - 0.6". A ratio below 0 or above 1 yields "invalid", and exactly 1.0 falls in the
        /// last bucket.
        /// </summary>
        private static string GetLoadRange(long nodeLoadIndex, long capacity)
        {
            // Checked first because dividing by a zero capacity would give infinity or NaN instead
            // of a usable ratio.
            if (capacity == 0) return "capacity 0";
            double loadPercentage = (double)nodeLoadIndex / capacity;

            if (loadPercentage >= 0 && loadPercentage < 0.2) return "0 - 0.2";
            if (loadPercentage >= 0.2 && loadPercentage < 0.4) return "0.2 - 0.4";
            if (loadPercentage >= 0.4 && loadPercentage < 0.6) return "0.4 - 0.6";
            if (loadPercentage >= 0.6 && loadPercentage < 0.8) return "0.6 - 0.8";
            if (loadPercentage >= 0.8 && loadPercentage <= 1) return "0.8 - 1";

            return "invalid";
        }

        /// <summary>
        /// Maps round-trip milliseconds to half-open ranges: 49 gives "30 - 50" and 50 gives "50 -
        /// 100". A value of 2000 or more fails every test and lands in "2000+", and so does a
        /// negative value.
        /// </summary>
        private static string GetPingRange(long ping)
        {
            if (ping >= 0 && ping < 30)
            {
                return "0 - 30";
            }
            if (ping >= 30 && ping < 50)
            {
                return "30 - 50";
            }
            if (ping >= 50 && ping < 100)
            {
                return "50 - 100";
            }
            if (ping >= 100 && ping < 150)
            {
                return "100 - 150";
            }
            if (ping >= 150 && ping < 250)
            {
                return "150 - 250";
            }
            if (ping >= 250 && ping < 500)
            {
                return "250 - 500";
            }
            if (ping >= 500 && ping < 2000)
            {
                return "500 - 2000";
            }
            else
            {
                return "2000+";
            }
        }

        public static void ConnectionTimerReachedReport()
        {
            var sentryEvent = new SentryEvent
            {
                Level = SentryLevel.Error,
                Message = "Connection timer reached"
            };
            SentrySdk.CaptureEvent(sentryEvent);
        }

        public static void PurchaseError(Exception ex)
        {
            // Passing the exception to the constructor attaches it to the event, while Message
            // sets a fixed summary text.
            var sentryEvent = new SentryEvent(ex)
            {
                Level = SentryLevel.Error,
                Message = "Purchase Initialization Error"
            };
            SentrySdk.CaptureEvent(sentryEvent);
        }
    }
}
