namespace GoogleMobileAds.Api {
using GoogleMobileAds.Common;
// Specifies the Ad position for banners.
public enum AdPosition {
    /// <summary>
    /// Screen placement of a banner, passed to CreateBannerView.
    /// </summary>
    Top,
    Bottom,
    TopLeft,
    TopRight,
    BottomLeft,
    BottomRight
}

// Gender values for use with AdRequest.Builder.SetGender().
public enum Gender {
    Unknown,
    Male,
    Female
}

// Purchase handler interface.
    public interface IInAppPurchaseHandler {
        /// <summary>
        /// Receives the result once a purchase attempt ends.
        /// </summary>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        string AndroidPublicKey {get;}

        /// <summary>
        /// Lets the handler accept or refuse a purchase by its sku.
        /// </summary>
        bool IsValidPurchase(string sku);
    }

    // Encapsulates the result of an in-app purchase attempt.
    public interface IInAppPurchaseResult {
        // Must be called to complete the purchase
        void FinishPurchase();

        string ProductId {get; }
}
} // GoogleMobileAds.Api
