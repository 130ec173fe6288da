/// <summary>
/// The game's Leadbolt section IDs on Android, which LeadBoltWrapper passes to the Java plugin's init.
/// The publisher fills in its own; these are placeholders.
/// </summary>
public class AdNetworkID_Android
{
    public const string LEADBOLT_ALERT_ID = "100000001";
    public const string LEADBOLT_INTERSTITIAL_ID = "100000002";
    public const string LEADBOLT_APPWALL_ID = "100000003";
}
