namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Supplied by the app to check and complete in-app purchases made through ads.
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);
        /// <summary>
        /// Returns whether the given product id should be accepted.
        /// </summary>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Your public key for verifying Android in-app purchase receipts. It is contained in the
        /// in-app billing section of your Developer Console.
        /// </summary>
        /// <value>The android public key.</value>
        string AndroidPublicKey { get; }
    }

    public interface IInAppPurchaseResult
    {
        void FinishPurchase();

        string ProductId { get; }
    }
}
