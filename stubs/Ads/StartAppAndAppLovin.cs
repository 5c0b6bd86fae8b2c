// Stand-ins for the StartApp (namespace StartApp) and AppLovin plug-ins: not the ad networks;
// they show nothing and record what they are asked.
namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void init ()
		{
			AdRecord.Asked.Add ("startapp init");
		}

		public static void loadAd ()
		{
			AdRecord.Asked.Add ("startapp load");
		}

		public static void showAd ()
		{
			AdRecord.Asked.Add ("startapp show");
		}

		public static void showSplash ()
		{
			AdRecord.Asked.Add ("startapp splash");
		}
	}
}

public static class AppLovin
{
	public static void InitializeSdk ()
	{
		AdRecord.Asked.Add ("applovin init");
	}

	public static void SetSdkKey (string key)
	{
		AdRecord.Asked.Add ("applovin key");
	}

	public static void PreloadInterstitial ()
	{
		AdRecord.Asked.Add ("applovin preload");
	}

	public static void ShowInterstitial ()
	{
		AdRecord.Asked.Add ("applovin show");
	}
}
