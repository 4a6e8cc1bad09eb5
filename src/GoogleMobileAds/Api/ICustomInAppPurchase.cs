namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a custom in app purchase.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Identifier of the product being bought.
        /// </summary>
        string ProductId { get; }

        void RecordResolution(PurchaseResolutionType resolution);
    }
}
