/*
 * Checks the Leadbolt scripts by running the example in its own process with a platform name and
 * arguments, then comparing the lines the engine stubs print for each call. One test instead calls
 * the Android script in-process, where the platform keeps its default.
 */
using System.Diagnostics;
using System.Reflection;
using Xunit;

public class LeadboltTests
{
    const string Plugin = "com.unity.leadboltwrapper.LeadBoltUnity";

    // Runs the example, built beside the tests, and returns what it printed.
    static string RunExample(params string[] args)
    {
        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
        start.ArgumentList.Add(typeof(LeadBoltWrapper).Assembly.Location);
        foreach (string arg in args)
        {
            start.ArgumentList.Add(arg);
        }
        using var process = Process.Start(start);
        // Output is read to the end before waiting for exit, so a full pipe cannot stall the child
        // process.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    [Fact]
    public void StartUpOnAndroidInitialisesThePluginThenTurnsOnDebug()
    {
        // Arguments print through string.Join, so the three IDs appear bare and the boolean
        // appears as "True".
        Assert.StartsWith(
            $"{Plugin}.instance()\n" +
            $"{Plugin}.init({AdNetworkID_Android.LEADBOLT_ALERT_ID}, {AdNetworkID_Android.LEADBOLT_INTERSTITIAL_ID}, {AdNetworkID_Android.LEADBOLT_APPWALL_ID})\n" +
            "Leadbolt Initialized\n" +
            $"{Plugin}.setDebug(True)\n",
            RunExample("Android"));
    }

    [Fact]
    public void ShowMethodsReachTheirJavaNames()
    {
        // The C# method spelled "Interstitail" must still reach the Java name
        // "showLeadBoltInterstitial".
        Assert.EndsWith($"{Plugin}.showLeadBoltAlert()\n{Plugin}.showLeadBoltInterstitial()\n", RunExample("Android"));
    }

    [Fact]
    public void StartAndShowOffAndroidMakeNoJavaCall()
    {
        // Start is non-public, so reflection invokes it. The platform here is the default
        // LinuxPlayer.
        typeof(LeadBoltWrapper).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new LeadBoltWrapper(), null);
        LeadBoltWrapper.showLeadBoltAlert();
        LeadBoltWrapper.showLeadBoltInterstitail();
        Assert.Null(LeadBoltWrapper.javaClass);
    }

    [Fact]
    public void IPhoneCallsReachTheNativePluginWithTheirArguments()
    {
        Assert.Equal(
            "_adCreateAlertAdWithSectionId(111)\n_adCreateInterstitialAdWithSectionId(222)\n" +
            "_adSetLocationControl(1)\n_adSetLandscapeMode(yes)\n_adLoadAdAlert()\n_adLoadAdInterstitial()\n" +
            "_adLoadAdAlertToCache()\n_adLoadAdInterstitialToCache()\n",
            RunExample("IPhonePlayer", "111", "222", "1", "yes"));
    }

    [Fact]
    public void OffIPhoneNothingReachesTheNativeSide()
    {
        // On a non-iPhone platform the controller calls must print nothing at all.
        Assert.Empty(RunExample("LinuxPlayer", "111", "222", "1", "yes"));
    }
}
