namespace Miranda2;

/// <summary>
/// The enhancers' protection level, which the ProtectionLevel* converters turn into title,
/// subtitle and colour. EnhancersViewModel sets the same levels under the second set of names,
/// chosen by the enhancer flags it reads.
/// </summary>
public enum EnhancerState
{
    Inactive,
    Basic,
    Medium_Security,
    Medium_Adblock,
    KidsMode_Enhancers,
    Advanced,

    // Not connected or no subscription.
    Default = Inactive,
    // Connected with no filtering enhancer on (or a BinaryBypass shortcut).
    OnlyServerwithTCP = Basic,
    // Security on, ad block off.
    OnlyThreatShiedEnabled = Medium_Security,
    // Ad block on, security off.
    OnlyAdblockEnabled = Medium_Adblock,
    KidsMode = KidsMode_Enhancers,
    // Security and ad block both on.
    AllEnabled = Advanced
}
