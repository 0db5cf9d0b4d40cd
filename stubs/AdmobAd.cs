// Stand-in for the AdMob plug-in: prints each call.
using System;
public class AdmobAd
{
	public enum BannerAdType { Universal_SmartBanner }
	public enum AdLayout { Bottom_Centered }

	static AdmobAd instance = new AdmobAd();
	public static AdmobAd Instance() { return instance; }

	/// <summary>
	/// This only prints the call; the real plug-in requests and shows the ad.
	/// </summary>
	public void LoadBannerAd(BannerAdType type, AdLayout layout) { Console.WriteLine($"AdmobAd.LoadBannerAd({type}, {layout})"); }
	public void ShowBannerAd() { Console.WriteLine("AdmobAd.ShowBannerAd()"); }
	public void HideBannerAd() { Console.WriteLine("AdmobAd.HideBannerAd()"); }
	public void LoadInterstitialAd(bool hidden) { Console.WriteLine($"AdmobAd.LoadInterstitialAd({hidden})"); }
}
