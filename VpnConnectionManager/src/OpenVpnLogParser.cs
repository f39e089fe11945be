/*
 * Reports the most recent OpenVPN state found in collected log messages, skipping EXITING and
 * RECONNECTING states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace VpnConnectionManager;

public class OpenVpnLogParser

{
    private List<string> logList;

    public OpenVpnLogParser(List<string> logList)
    {
        this.logList = logList;
    }

    public string GetStatusFromLog()
    {
        string[] infos = null;

        // Scanning backward, a line such as "MANAGEMENT: >STATE:1,CONNECTED,SUCCESS" yields
        // command STATE and infos[1] CONNECTED. The first unfiltered state found stops the search;
        // if there is none, the result is EMPTY.
        var lastStateIndex = logList.FindLastIndex(log =>
        {

            var filteredStatuses = new string[] { "EXITING", "RECONNECTING" }.OfType<string>().ToList();

            if (log.StartsWith("MANAGEMENT: >", StringComparison.OrdinalIgnoreCase))
            {
                var indexMS = log.IndexOf(":", log.IndexOf(":", StringComparison.OrdinalIgnoreCase) + 1, StringComparison.OrdinalIgnoreCase);

                var command = log.Substring("MANAGEMENT: >".Length, indexMS - "MANAGEMENT: >".Length);

                if (command == "STATE")
                {
                    infos = log.Split(',');
                }
                    
                return infos != null && !filteredStatuses.Contains(infos[1]);
            }

            return false;
        });



        return $@"OpenVPN status: {(lastStateIndex < 0 ? "EMPTY" : infos[1])}";
    }
}
