// Stand-in for the Chartboost plug-in: prints each call.
using System;
namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public static class CBExternal
	{
		/// <summary>
		/// This only prints; unlike the Chartboost SDK, it initializes, caches and shows nothing.
		/// </summary>
		public static void init() { Console.WriteLine("CBExternal.init()"); }
		public static void showInterstitial(CBLocation location) { Console.WriteLine($"CBExternal.showInterstitial({location})"); }
		public static void cacheInterstitial(CBLocation location) { Console.WriteLine($"CBExternal.cacheInterstitial({location})"); }
	}
}
