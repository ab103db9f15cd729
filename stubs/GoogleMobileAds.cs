// Stand-in for the Google Mobile Ads plugin: it serves no ads and writes each call as one line
// to the console, with the ad unit id that the ad was made for.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdSize { Banner }

    public enum AdPosition { Bottom }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public abstract class Ad
    {
        readonly string adUnitId;

        protected Ad(string adUnitId, string made)
        {
            this.adUnitId = adUnitId;
            Log(made);
        }

        void Log(string action) => Console.WriteLine($"{GetType().Name} {adUnitId} {action}".TrimEnd());

        public void LoadAd(AdRequest request) => Log("LoadAd");
        public void Show() => Log("Show");
        public void Destroy() => Log("Destroy");
    }

    public class BannerView : Ad
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) : base(adUnitId, $"{adSize} {position}") { }
    }

    public class InterstitialAd : Ad
    {
        public InterstitialAd(string adUnitId) : base(adUnitId, "") { }
    }
}
