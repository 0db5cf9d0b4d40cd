// Stand-in for the Leadbolt plug-in: prints each call.
using System;
namespace AppTrackerUnitySDK
{
	public static class AppTrackerAndroid
	{
		/// <summary>
		/// This only prints; unlike the Leadbolt SDK, it starts no session and caches or shows
		/// nothing.
		/// </summary>
		public static void startSession(string appId) { Console.WriteLine($"AppTrackerAndroid.startSession({appId})"); }
		public static void loadModuleToCache(string placement) { Console.WriteLine($"AppTrackerAndroid.loadModuleToCache({placement})"); }
		public static void loadModule(string placement) { Console.WriteLine($"AppTrackerAndroid.loadModule({placement})"); }
	}
}
