// Stand-in for the Google Mobile Ads SDK classes that the game and the plugin's files call.
// No ad network is reached: an ad loads at once, blank, and closes as soon as it is shown.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public event EventHandler<EventArgs> AdClosing;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            Console.WriteLine("Interstitial ad " + adUnitId + " is shown");
            // This closes at once here, unlike the SDK, where the user closes the ad.
            AdClosing?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy() => loaded = false;
    }
}
