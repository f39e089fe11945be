// Stand-in for the Unleash.Client package (not served): evaluates fetched toggles for a context
// (activation strategies, constraints, segments, variants) the way an Unleash server defines them.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;
using Unleash.Internal;

namespace Unleash.Strategies;

public static class StrategyEvaluator
{
    const uint VariantSeed = 86028157;

    /// <summary>
    /// A toggle is on when it is enabled and it has no strategies or one of them holds;
    /// matched is the strategy that held (null when none was needed).
    /// </summary>
    public static bool IsEnabled(FeatureToggle toggle, IReadOnlyDictionary<int, Segment> segments,
        UnleashContext context, out ActivationStrategy matched)
    {
        matched = null;
        if (!toggle.Enabled)
        {
            return false;
        }

        if (toggle.Strategies == null || toggle.Strategies.Count == 0)
        {
            return true;
        }

        foreach (var strategy in toggle.Strategies)
        {
            if (ConstraintsHold(strategy, segments, context) && StrategyHolds(strategy, toggle.Name, context))
            {
                matched = strategy;
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Picks a variant by override or by weight; null when the list has no weight.
    /// </summary>
    public static VariantDefinition SelectVariant(string groupId, List<VariantDefinition> variants, UnleashContext context)
    {
        var totalWeight = variants?.Sum(v => v.Weight) ?? 0;
        if (totalWeight <= 0)
        {
            return null;
        }

        var overridden = variants.FirstOrDefault(v => v.Overrides != null && v.Overrides.Any(o =>
            o.Values != null && o.Values.Contains(context.GetByName(o.ContextName))));
        if (overridden != null)
        {
            return overridden;
        }

        var target = Normalize(StickinessValue(variants[0].Stickiness, context), groupId, (uint)totalWeight, VariantSeed);
        var counter = 0;
        foreach (var variant in variants)
        {
            if (variant.Weight == 0)
            {
                continue;
            }

            counter += variant.Weight;
            if (counter >= target)
            {
                return variant;
            }
        }

        return null;
    }

    static bool StrategyHolds(ActivationStrategy strategy, string toggleName, UnleashContext context)
    {
        switch (strategy.Name)
        {
            case "default":
                return true;
            case "userWithId":
                return SplitList(strategy.GetParameter("userIds")).Contains(context.UserId);
            case "remoteAddress":
                return SplitList(strategy.GetParameter("IPs")).Contains(context.RemoteAddress);
            case "applicationHostname":
                return SplitList(strategy.GetParameter("hostNames"))
                    .Contains(Environment.MachineName, StringComparer.OrdinalIgnoreCase);
            case "flexibleRollout":
                return InRollout(strategy.GetParameter("rollout"), strategy.GetParameter("groupId") ?? toggleName,
                    StickinessValue(strategy.GetParameter("stickiness"), context));
            case "gradualRolloutUserId":
                return context.UserId != null
                    && InRollout(strategy.GetParameter("percentage"), strategy.GetParameter("groupId") ?? toggleName, context.UserId);
            case "gradualRolloutSessionId":
                return context.SessionId != null
                    && InRollout(strategy.GetParameter("percentage"), strategy.GetParameter("groupId") ?? toggleName, context.SessionId);
            case "gradualRolloutRandom":
                return InRollout(strategy.GetParameter("percentage"), toggleName, Random.Shared.Next().ToString());
            default:
                // A strategy this client does not know never turns a toggle on.
                return false;
        }
    }

    static bool InRollout(string percentageText, string groupId, string stickyValue)
    {
        if (stickyValue == null || !int.TryParse(percentageText, NumberStyles.Integer, CultureInfo.InvariantCulture, out var percentage))
        {
            return false;
        }

        return percentage > 0 && Normalize(stickyValue, groupId, 100, 0) <= percentage;
    }

    /// <summary>
    /// "default" sticks to the user, then the session, then a random value; any other name reads
    /// that context field (null when the context lacks it).
    /// </summary>
    static string StickinessValue(string stickiness, UnleashContext context)
    {
        if (string.IsNullOrEmpty(stickiness) || stickiness == "default")
        {
            return context.UserId ?? context.SessionId ?? Random.Shared.Next().ToString();
        }

        return stickiness == "random" ? Random.Shared.Next().ToString() : context.GetByName(stickiness);
    }

    static IEnumerable<string> SplitList(string list)
    {
        return (list ?? string.Empty).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0);
    }

    static bool ConstraintsHold(ActivationStrategy strategy, IReadOnlyDictionary<int, Segment> segments, UnleashContext context)
    {
        var constraints = (strategy.Constraints ?? new List<Constraint>()).AsEnumerable();
        foreach (var id in strategy.Segments ?? new List<int>())
        {
            if (!segments.TryGetValue(id, out var segment))
            {
                // A strategy pointing at a segment the server did not send cannot be satisfied.
                return false;
            }

            constraints = constraints.Concat(segment.Constraints ?? new List<Constraint>());
        }

        return constraints.All(c => ConstraintHolds(c, context));
    }

    static bool ConstraintHolds(Constraint constraint, UnleashContext context)
    {
        var actual = context.GetByName(constraint.ContextName);
        var values = constraint.Values ?? new List<string>();
        var comparison = constraint.CaseInsensitive ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
        bool result;
        switch (constraint.Operator)
        {
            case "IN":
                result = actual != null && values.Contains(actual);
                break;
            case "NOT_IN":
                result = actual == null || !values.Contains(actual);
                break;
            case "STR_CONTAINS":
                result = actual != null && values.Any(v => actual.Contains(v, comparison));
                break;
            case "STR_STARTS_WITH":
                result = actual != null && values.Any(v => actual.StartsWith(v, comparison));
                break;
            case "STR_ENDS_WITH":
                result = actual != null && values.Any(v => actual.EndsWith(v, comparison));
                break;
            case "NUM_EQ":
            case "NUM_GT":
            case "NUM_GTE":
            case "NUM_LT":
            case "NUM_LTE":
                result = double.TryParse(actual, NumberStyles.Float, CultureInfo.InvariantCulture, out var number)
                    && double.TryParse(constraint.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var limit)
                    && Compare(constraint.Operator.Substring(4), number.CompareTo(limit));
                break;
            case "DATE_AFTER":
            case "DATE_BEFORE":
                result = DateTimeOffset.TryParse(actual, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var date)
                    && DateTimeOffset.TryParse(constraint.Value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var edge)
                    && (constraint.Operator == "DATE_AFTER" ? date > edge : date < edge);
                break;
            case "SEMVER_EQ":
            case "SEMVER_GT":
            case "SEMVER_LT":
                var order = CompareSemver(actual, constraint.Value);
                result = order.HasValue && Compare(constraint.Operator.Substring(7), order.Value);
                break;
            default:
                result = false;
                break;
        }

        return constraint.Inverted ? !result : result;
    }

    static bool Compare(string op, int order)
    {
        switch (op)
        {
            case "EQ": return order == 0;
            case "GT": return order > 0;
            case "GTE": return order >= 0;
            case "LT": return order < 0;
            case "LTE": return order <= 0;
            default: return false;
        }
    }

    /// <summary>
    /// Semantic version order (major.minor.patch, a pre-release sorts before its release);
    /// null when either side is not a version.
    /// </summary>
    static int? CompareSemver(string left, string right)
    {
        if (!ParseSemver(left, out var leftCore, out var leftPre) || !ParseSemver(right, out var rightCore, out var rightPre))
        {
            return null;
        }

        var order = leftCore.CompareTo(rightCore);
        if (order != 0 || leftPre == rightPre)
        {
            return order;
        }

        if (leftPre == null || rightPre == null)
        {
            return leftPre == null ? 1 : -1;
        }

        var leftParts = leftPre.Split('.');
        var rightParts = rightPre.Split('.');
        for (var i = 0; i < Math.Min(leftParts.Length, rightParts.Length); i++)
        {
            var leftIsNumber = long.TryParse(leftParts[i], out var leftNumber);
            var rightIsNumber = long.TryParse(rightParts[i], out var rightNumber);
            var partOrder = leftIsNumber && rightIsNumber ? leftNumber.CompareTo(rightNumber)
                : leftIsNumber != rightIsNumber ? (leftIsNumber ? -1 : 1)
                : string.CompareOrdinal(leftParts[i], rightParts[i]);
            if (partOrder != 0)
            {
                return partOrder;
            }
        }

        return leftParts.Length.CompareTo(rightParts.Length);
    }

    static bool ParseSemver(string text, out Version core, out string preRelease)
    {
        core = null;
        preRelease = null;
        if (string.IsNullOrEmpty(text))
        {
            return false;
        }

        text = text.Split('+')[0];
        var dash = text.IndexOf('-');
        if (dash >= 0)
        {
            preRelease = text.Substring(dash + 1);
            text = text.Substring(0, dash);
        }

        var parts = text.Split('.');
        if (parts.Length > 3 || !Version.TryParse(string.Join(".", parts.Concat(Enumerable.Repeat("0", 3 - parts.Length))), out core))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Maps an identifier into 1..normalizer with MurmurHash3 (x86, 32 bit) of "groupId:identifier".
    /// </summary>
    static uint Normalize(string identifier, string groupId, uint normalizer, uint seed)
    {
        return Murmur3($"{groupId}:{identifier}", seed) % normalizer + 1;
    }

    static uint Murmur3(string text, uint seed)
    {
        const uint c1 = 0xcc9e2d51;
        const uint c2 = 0x1b873593;
        var data = Encoding.UTF8.GetBytes(text);
        var hash = seed;
        var i = 0;
        for (; i + 4 <= data.Length; i += 4)
        {
            var block = BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(i));
            hash ^= BitOperations.RotateLeft(block * c1, 15) * c2;
            hash = BitOperations.RotateLeft(hash, 13) * 5 + 0xe6546b64;
        }

        uint tail = 0;
        switch (data.Length & 3)
        {
            case 3:
                tail ^= (uint)data[i + 2] << 16;
                goto case 2;
            case 2:
                tail ^= (uint)data[i + 1] << 8;
                goto case 1;
            case 1:
                tail ^= data[i];
                hash ^= BitOperations.RotateLeft(tail * c1, 15) * c2;
                break;
        }

        hash ^= (uint)data.Length;
        hash ^= hash >> 16;
        hash *= 0x85ebca6b;
        hash ^= hash >> 13;
        hash *= 0xc2b2ae35;
        hash ^= hash >> 16;
        return hash;
    }
}
