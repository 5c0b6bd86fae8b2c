// Stand-in for the AdMob plug-in (namespace admob): not the ad network; it shows nothing and records what it is asked.
namespace admob
{
	public class AdSize
	{
		public int width, height;

		public AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public static class AdPosition
	{
		public const int TOP_CENTER = 1;
		public const int TOP_LEFT = 2;
		public const int MIDDLE_RIGHT = 3;
		public const int BOTTOM_RIGHT = 4;
	}

	public class Admob
	{
		static Admob instance = new Admob ();

		public static Admob Instance ()
		{
			return instance;
		}

		public void initAdmob (string bannerId, string interstitialId)
		{
			AdRecord.Asked.Add ("admob init");
		}

		public void loadInterstitial ()
		{
			AdRecord.Asked.Add ("admob load interstitial");
		}

		public void showInterstitial ()
		{
			AdRecord.Asked.Add ("admob show interstitial");
		}

		/// <summary>
		/// Size, position, margin and unit id are ignored and no banner appears; only its name is
		/// recorded.
		/// </summary>
		public void showNativeBannerRelative (AdSize size, int position, int marginY, string unitId, string name)
		{
			AdRecord.Asked.Add ("admob show banner " + name);
		}

		public void removeNativeBanner (string name)
		{
			AdRecord.Asked.Add ("admob remove banner " + name);
		}
	}
}
