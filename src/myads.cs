using GoogleMobileAds.Api;

/// <summary>
/// The game's ads: a banner and an interstitial from Google Mobile Ads. The ad unit ids are
/// placeholders for the real ones.
/// </summary>
public class myads
{
	string banner_ad_unit_id = "YOUR_BANNER_AD_UNIT_ID";
	string interstitial_ad_unit_id = "YOUR_INTERSTITIAL_AD_UNIT_ID";

	BannerView bannerView;
	InterstitialAd interstitial;

	public void RequestBanner()
	{
		bannerView = new BannerView(banner_ad_unit_id, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd(new AdRequest.Builder().Build());
	}

	public void RequestInterstitial()
	{
		interstitial = new InterstitialAd(interstitial_ad_unit_id);
		interstitial.LoadAd(new AdRequest.Builder().Build());
	}

	public void ShowInterstitial()
	{
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
		}
	}
}
