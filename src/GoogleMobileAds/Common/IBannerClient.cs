using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	public interface IBannerClient
	{
		// Raised when an ad is loaded.
		event EventHandler<EventArgs> OnAdLoaded;

		// Raised when an ad request failed.
		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		// Raised when an ad is clicked.
		event EventHandler<EventArgs> OnAdOpening;

		// Raised when the user returned from the app after an ad click.
		event EventHandler<EventArgs> OnAdClosed;

		// Raised when the ad click caused the user to leave the application.
		event EventHandler<EventArgs> OnAdLeavingApplication;

		// Creates a banner view with the specified dimensions and position on
		// the screen.
		void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

		// Creates a banner view with the specified dimensions and X/Y coordinates
		// in points where (0,0) represents the top-left of the screen.
		void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

		// Loads an ad.
		void LoadAd(AdRequest request);

		// Shows the ad on the screen.
		void ShowBannerView();

		// Hides the ad from the screen.
		void HideBannerView();

		// Destroys the banner view.
		void DestroyBannerView();
	}
}
