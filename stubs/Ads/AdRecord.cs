// Part of the ad-network stand-ins: what the game asked the ad networks, for the example's `show`.
using System.Collections.Generic;

public static class AdRecord
{
	public static List<string> Asked = new List<string> ();
}
