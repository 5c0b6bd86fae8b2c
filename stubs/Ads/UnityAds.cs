// Stand-in for Unity Ads (UnityEngine.Advertisements): not the ad network; ready once initialized,
// it shows nothing, records what it is asked, and a rewarded ad it is asked to show ends as Finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool isInitialized;

		public static void Initialize (string gameId)
		{
			isInitialized = true;
			AdRecord.Asked.Add ("unityads init");
		}

		public static bool IsReady ()
		{
			return isInitialized;
		}

		public static void Show ()
		{
			AdRecord.Asked.Add ("unityads show");
		}

		public static void Show (string zone, ShowOptions options)
		{
			AdRecord.Asked.Add ("unityads show " + zone);
			if (options != null && options.resultCallback != null)
				options.resultCallback (ShowResult.Finished);
		}
	}
}
