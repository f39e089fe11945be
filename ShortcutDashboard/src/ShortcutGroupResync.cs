using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure.Enums;

namespace ShortcutDashboard
{
    /// <summary>
    /// Pure logic for deciding which shortcut group a connection switch should resume from.
    ///
    /// Returns the first group of the previously-active type that holds a cluster, or the first
    /// group of that type; without such groups, the first group that holds a cluster
    /// (null if none can be resynced).
    /// </summary>
    public static class ShortcutGroupResync
    {
        public static T PickGroup<T>(
            IEnumerable<T> groups,
            Func<T, ShortcutType> typeOf,
            ShortcutType? previousType,
            Func<T, bool> holdsCluster) where T : class
        {
            // Null groups are dropped up front so neither typeOf nor holdsCluster is ever called
            // with null.
            var list = (groups ?? Enumerable.Empty<T>()).Where(g => g != null).ToList();

            if (previousType is { } previous)
            {
                var ofActiveType = list.Where(g => typeOf(g) == previous).ToList();
                if (ofActiveType.Count > 0)
                {
                    // A group of the previous type wins even when it holds no cluster; the
                    // cluster-holding fallback below is reached only when no group has that type.
                    return ofActiveType.FirstOrDefault(holdsCluster) ?? ofActiveType[0];
                }
            }

            // Returns null when the input is null, empty or holds no cluster.
            return list.FirstOrDefault(holdsCluster);
        }
    }
}
