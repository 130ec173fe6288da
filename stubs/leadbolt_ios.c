/* Stand-in for the native Leadbolt iOS plugin (an ad service on a device: not rebuilt). Built as
   lib__Internal.so so that LeadboltController's DllImport("__Internal") calls reach it; each function
   prints its own name and argument as one line on standard output. */
#include <stdio.h>

static void say(const char *name, const char *arg)
{
    printf("%s(%s)\n", name, arg);
    fflush(stdout);
}

void _adCreateAlertAdWithSectionId(const char *sectId) { say(__func__, sectId); }
void _adCreateInterstitialAdWithSectionId(const char *sectId) { say(__func__, sectId); }
void _adSetLocationControl(const char *newMode) { say(__func__, newMode); }
void _adSetLandscapeMode(const char *newMode) { say(__func__, newMode); }
void _adLoadAdAlert(void) { say(__func__, ""); }
void _adLoadAdInterstitial(void) { say(__func__, ""); }
void _adLoadAdAlertToCache(void) { say(__func__, ""); }
void _adLoadAdInterstitialToCache(void) { say(__func__, ""); }
