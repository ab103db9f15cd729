/*
 * Creates one bottom banner and one interstitial ad when the object starts, choosing their unit
 * IDs from the saved "ads" preference, and offers public methods to show, reload and destroy them,
 * open store pages or quit. Awake keeps the object alive across scene loads, so the same ad
 * objects persist between scenes. Start must run before any show, reload or destroy call, because
 * those calls use the banner and fullad fields that Start fills.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdManger : MonoBehaviour
{
    [SerializeField]
    string Android_Banner;
    [SerializeField]
    string Android_FullAD;
    [SerializeField]
    string Ios_Banner;
    [SerializeField]
    string Ios_FullAD;
    [SerializeField]
    string Android_more_App;
    [SerializeField]
    string Android_Rate_Us;
    [SerializeField]
    string Ios_more_App;
    [SerializeField]
    string Ios_Rate_Us;


    public BannerView banner;
    public InterstitialAd fullad;
    
    private string hiv_interstitial;
    private string hivbanner;
    private string fullAdId;

    void Start()
    {
        
        hivbanner = PlayerPrefs.GetString("banner");
        hiv_interstitial = PlayerPrefs.GetString("full");
        
        // "able" uses the serialized Android IDs and "unable" uses the IDs saved under the
        // "banner" and "full" keys. Any other value, including the empty string GetString returns
        // for a missing key, falls through to the fixed IDs.
        if (PlayerPrefs.GetString("ads") == "able")
        {
            banner = new BannerView(Android_Banner, AdSize.Banner, AdPosition.Bottom);
        }
        else if (PlayerPrefs.GetString("ads") == "unable")
        {
            banner = new BannerView(hivbanner, AdSize.Banner, AdPosition.Bottom);
        }
        else
        {
            banner = new BannerView("ca-app-pub-3940256099942544/6300978111", AdSize.Banner, AdPosition.Bottom);
        }
        if (PlayerPrefs.GetString("ads") == "able")
        {
            // The assignment inside the argument stores the chosen ID so reloadFullAd can rebuild
            // the ad from the same unit.
            fullad = new InterstitialAd(fullAdId = Android_FullAD);
        }
        else if (PlayerPrefs.GetString("ads") == "unable")
        {
            fullad = new InterstitialAd(fullAdId = hiv_interstitial);
        }
        else
        {
            fullad = new InterstitialAd(fullAdId = "ca-app-pub-3940256099942544/1033173712");
        }
        
        banner.LoadAd(new AdRequest.Builder().Build());
        fullad.LoadAd(new AdRequest.Builder().Build());
    }
    public void Exit()
    {
        Application.Quit();
        DestroyAd();
    }
    public void More()
    {
        Application.OpenURL(Android_more_App);
    }
    public void RateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=" + Application.bundleIdentifier);
    }
    public void showfullAd()
    {
        fullad.Show();
    }
    public void DestroyAd()
    {
        banner.Destroy();
        fullad.Destroy();
    }
    public void showBanner()
    {
        banner.Show();
    }

    void Update()
    {
        
    }
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }
    public void reloadFullAd()
    {
        fullad.Destroy();
        fullad = new InterstitialAd(fullAdId);
        fullad.LoadAd(new AdRequest.Builder().Build());
    }
}
