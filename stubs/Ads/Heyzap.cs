// Stand-in for the Heyzap SDK (namespace Heyzap): not the ad network; nothing is ever available,
// a fetch reports "fetch_failed" to the display listener, and what it is asked is recorded.
namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		public static void Start (string publisherId, int options)
		{
			AdRecord.Asked.Add ("heyzap start");
		}
	}

	public static class HZInterstitialAd
	{
		public static void Fetch ()
		{
			AdRecord.Asked.Add ("heyzap fetch interstitial");
		}

		public static void Show ()
		{
			AdRecord.Asked.Add ("heyzap show interstitial");
		}

		public static bool IsAvailable ()
		{
			return false;
		}
	}

	public static class HZVideoAd
	{
		public static void Fetch ()
		{
			AdRecord.Asked.Add ("heyzap fetch video");
		}
	}

	public static class HZIncentivizedAd
	{
		public delegate void AdDisplayListener (string state, string tag);

		static AdDisplayListener listener;

		public static void setDisplayListener (AdDisplayListener displayListener)
		{
			listener = displayListener;
		}

		public static void fetch ()
		{
			AdRecord.Asked.Add ("heyzap fetch incentivized");
			if (listener != null)
				listener ("fetch_failed", "default");
		}

		public static void show ()
		{
			AdRecord.Asked.Add ("heyzap show incentivized");
		}
	}
}
