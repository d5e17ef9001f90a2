namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The interface handle in-app purchases.
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        /// <summary>
        /// The callback when ad finishes an in-app purchase.
        /// </summary>
        /// <param name="result">The in-app purchase result.</param>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Asks publishers whether or not the specified product has been upgraded or
        /// not. If you've already upgraded this SKU to in-app billing v3, you must
        /// return false, otherwise you can instruct the Google Mobile Ads SDK to call
        /// the InAppPurchase object with the result after querying the result.
        /// </summary>
        /// <returns><c>true</c>, if valid purchase, <c>false</c> otherwise.</returns>
        /// <param name="sku">SKU.</param>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Gets the AndroidPublicKey. This value should only be used for mediation and only on Android.
        /// Otherwise, the value is unused. 
        /// </summary>
        /// <value>The android public key.</value>
        string AndroidPublicKey { get; }
    }
}
