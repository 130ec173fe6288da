/*
 * Wraps two ad-network plugins for Unity: one through Android Java objects, the other through
 * native iOS functions. LeadBoltWrapper's Start runs Initialize, which on Android gets the Java
 * singleton and passes it three ad ids. The static show methods then forward to that object.
 * LeadboltController shares no state with it; each of its static methods calls its matching native
 * function, but only on iOS.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class LeadBoltWrapper : MonoBehaviour
{
    //Save a reference to the LeadBoltWrapper java instance
    public static AndroidJavaObject javaObject;

    //Save a reference to the LeadBoltWrapper java class
    public static AndroidJavaClass javaClass;


    /// <summary>
    /// Initialize must run while leadboltInstance_ is still null, so setting the field comes after
    /// it; later Start calls then skip the Java setup. SetDebuggable comes last because it needs
    /// javaObject to exist.
    /// </summary>
    void Start()
    {
        Initialize();
        leadboltInstance_ = this;
        SetDebuggable(true);
    }

    //Create an instance of the LeadBoltWrapper java class
    public static void Initialize()
    {
        // Only Android builds the Java objects. Elsewhere javaObject stays null, and the show and
        // debug methods do nothing.
        if (leadboltInstance_ == null && Application.platform == RuntimePlatform.Android)
        {

            javaClass = new AndroidJavaClass("com.unity.leadboltwrapper.LeadBoltUnity");
            // Every later call goes to the object that the Java static instance method returns,
            // not to javaClass.
            javaObject = javaClass.CallStatic<AndroidJavaObject>("instance");

            // The three ids are passed in alert, interstitial, appwall order.
            javaObject.Call("init", AdNetworkID_Android.LEADBOLT_ALERT_ID, AdNetworkID_Android.LEADBOLT_INTERSTITIAL_ID, AdNetworkID_Android.LEADBOLT_APPWALL_ID);

            Debug.Log("Leadbolt Initialized");
        }
    }

    //Show interstitial if this method is called
    public static void showLeadBoltInterstitail()
    {
        // The null-conditional call quietly skips when javaObject was never created, for example
        // off Android or before Start.
        javaObject?.Call("showLeadBoltInterstitial");
    }

    //Show alert banner if this method is called
    public static void showLeadBoltAlert()
    {
        javaObject?.Call("showLeadBoltAlert");
    }

    public void SetDebuggable(bool debuggable)
    {
        javaObject?.Call("setDebug", debuggable);
    }

    /// <summary>
    /// Only Start assigns this field, so Initialize's guard only takes effect once a component has
    /// started.
    /// </summary>
    private static LeadBoltWrapper leadboltInstance_ = null;
}



/// <summary>
/// On any player other than IPhonePlayer, each method here does nothing and never touches the
/// native function.
/// </summary>
public class LeadboltController : MonoBehaviour {
    //iOS plugin commuinication methods
    [DllImport("__Internal")]
    private static extern void _adCreateAlertAdWithSectionId(string sectId);
    [DllImport("__Internal")]
    private static extern void _adCreateInterstitialAdWithSectionId(string sectId);
    [DllImport("__Internal")]
    private static extern void _adSetLocationControl(string newMode);
    [DllImport("__Internal")]
    private static extern void _adSetLandscapeMode(string newMode);
    [DllImport("__Internal")]
    private static extern void _adLoadAdAlert();
    [DllImport("__Internal")]
    private static extern void _adLoadAdInterstitial();
    [DllImport("__Internal")]
    private static extern void _adLoadAdAlertToCache();
    [DllImport("__Internal")]
    private static extern void _adLoadAdInterstitialToCache();

    public static void createAdAlertWithSectionId(string sectId)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _adCreateAlertAdWithSectionId(sectId);
        }
    }

    public static void createAdInterstitialWithSectionId(string sectId)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _adCreateInterstitialAdWithSectionId(sectId);
        }
    }

    public static void setLocationControl(string newMode)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _adSetLocationControl(newMode);
        }
    }

    public static void setLandscapeMode(string newMode)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _adSetLandscapeMode(newMode);
        }
    }

    public static void loadAdAlert()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _adLoadAdAlert();
        }
    }

    public static void loadAdInterstitial()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _adLoadAdInterstitial();
        }
    }

    /// <summary>
    /// The ToCache variants call native entry points separate from loadAdAlert and
    /// loadAdInterstitial; nothing on the C# side records what was cached.
    /// </summary>
    public static void loadAdAlertToCache()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _adLoadAdAlertToCache();
        }
    }

    public static void loadAdInterstitailToCache()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _adLoadAdInterstitialToCache();
        }
    }
}
