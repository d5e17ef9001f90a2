namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Interface for interstitial ad presenter.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Create an interstitial ad and hook up its listeners.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Loads an ad.
        /// </summary>
        /// <param name="request">Ad request containing targeting information.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Indicates if interstitial ad is loaded.
        /// </summary>
        bool IsLoaded();

        /// <summary>
        /// Shows the interstitial.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the interstitial ad.
        /// </summary>
        void DestroyInterstitial();

        /// <summary>
        /// Sets the in-app purchase params.
        /// </summary>
        /// <param name="listener">Listener.</param>
        /// <param name="androidPublicKey">Android public key.</param>
        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }

    /// <summary>
    /// Interface for ad event listeners.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// This method is called when the ad has loaded.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// This method is called when the error encountered while loading the ad.
        /// </summary>
        /// <param name="message">Error message.</param>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// This method is called when the ad is opened.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// This method is called when the ad is closing.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// This method is called when the ad is closed.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// This method is called when the application is left.
        /// </summary>
        void FireAdLeftApplication();
    }

    /// <summary>
    /// Interface for google mobile ads banner presenter.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Create an adview.
        /// </summary>
        /// <param name="adUnitId">Ad unit id.</param>
        /// <param name="adSize">Ad size.</param>
        /// <param name="position">Banner positioning on the screen.</param>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads the banner ad.
        /// </summary>
        /// <param name="request">Ad request containing targeting information.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Show the adview.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hide the adview.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroy the adview.
        /// </summary>
        void DestroyBannerView();
    }

    /// <summary>
    /// Interface to talk to underlying mediation plugin. This interface can be used to display an in
    /// app purchase receipt and allow to complete a transaction. This will be removed and not be
    /// consumed at a later time.
    /// </summary>
    internal interface IInAppPurchaseListener
    {
        /// <summary>
        /// This callback method is called once an in app purchase is finished and a result is
        /// returned.
        /// </summary>
        /// <param name="result">Result.</param>
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Asks publishers whether or not the specified product for has been upgraded or not. If
        /// you've already upgraded this sku to in-app billing v3, you must return false, otherwise you
        /// can instruct the Google Mobile Ads SDK to call the InAppPurchase object with the result
        /// after querying the result. This callback can be invoked on a background thread.
        /// </summary>
        /// <returns><c>true</c>, if weather or not the app has been upgraded, <c>false</c> otherwise.</returns>
        /// <param name="sku">SKU.</param>
        bool FireIsValidPurchase(string sku);
    }
}
