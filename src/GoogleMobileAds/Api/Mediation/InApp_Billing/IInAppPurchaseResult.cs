namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface for publishers to get notficiation about purchase results.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Call this method to finish handling a purchase request when using native in-app billing and
        /// automatic_purchase_handling in GADInAppPurchaseDelegate is set to false.
        /// Has no effect when used with client-side in-app billing SDKs.
        /// </summary>
        void FinishPurchase();

        /// <summary>
        /// Gets the sku.
        /// </summary>
        /// <value>The sku.</value>
        string ProductId { get; }
    }
}
