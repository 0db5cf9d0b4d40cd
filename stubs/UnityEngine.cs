// Stand-in for the Unity engine: prints each call; the host's part may set Application.platform.
using System;
using System.Collections.Generic;
namespace UnityEngine
{
	public enum RuntimePlatform { Android, LinuxPlayer, OSXPlayer, WindowsPlayer }

	public static class Application
	{
		/// <summary>
		/// Here this is a settable field seeded from the host OS, while in Unity it is read-only.
		/// </summary>
		public static RuntimePlatform platform = OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer
			: OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;

		public static void OpenURL(string url) { Console.WriteLine($"Application.OpenURL({url})"); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			Console.WriteLine($"PlayerPrefs.GetInt({key})");
			return ints.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			Console.WriteLine($"PlayerPrefs.SetInt({key}, {value})");
			ints[key] = value;
		}
	}
}
