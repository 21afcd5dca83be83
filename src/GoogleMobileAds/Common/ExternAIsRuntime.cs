/*
 * Internal interfaces: one passes in-app purchase results and SKU validity checks to a listener,
 * and one lets a banner client create, load, show, hide and destroy a banner view.
 */
namespace GoogleMobileAds.Common {
using GoogleMobileAds;
using GoogleMobileAds.Api;

    interface IInAppPurchaseListener {
       void FireOnInAppPurchaseFinished(GoogleMobileAds.Api.IInAppPurchaseResult result);
     
       bool FireIsValidPurchase(string sku);
    }

    interface IGoogleMobileAdsBannerClient {
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();
        
        void HideBannerView();
        
        void DestroyBannerView();
    }
}
