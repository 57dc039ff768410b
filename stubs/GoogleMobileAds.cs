// Stand-in for the Google Mobile Ads SDK: only the members that src/ calls; a requested ad loads at once; a shown ad object loads no more.
namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded, shown;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public bool IsLoaded() => loaded && !shown;

        public void LoadAd(AdRequest request) => loaded = true;

        public void Show()
        {
            shown = true;
            System.Console.WriteLine("Interstitial " + adUnitId + " shown");
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public Builder AddTestDevice(string deviceId) => this;

            public AdRequest Build() => new AdRequest();
        }
    }
}
