/*
 * Native ad formats; CustomTemplate is the only member.
 */
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	public enum NativeAdType
	{
		CustomTemplate
	}
}
