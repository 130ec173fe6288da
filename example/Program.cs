using System;
using System.Reflection;
using UnityEngine;

// Unity's part: the platform, and on Android the LeadBoltWrapper component and its Start.
if (args.Length > 0)
{
    Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
}

if (Application.platform == RuntimePlatform.Android)
{
    var wrapper = new LeadBoltWrapper();
    typeof(LeadBoltWrapper).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wrapper, null);
    // A game script's part: the ad calls.
    LeadBoltWrapper.showLeadBoltAlert();
    LeadBoltWrapper.showLeadBoltInterstitail();
}
else
{
    LeadboltController.createAdAlertWithSectionId(args[1]);
    LeadboltController.createAdInterstitialWithSectionId(args[2]);
    LeadboltController.setLocationControl(args[3]);
    LeadboltController.setLandscapeMode(args[4]);
    LeadboltController.loadAdAlert();
    LeadboltController.loadAdInterstitial();
    LeadboltController.loadAdAlertToCache();
    LeadboltController.loadAdInterstitailToCache();
}
