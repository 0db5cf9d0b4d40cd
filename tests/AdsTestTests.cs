/*
 * Checks AdsTest against the printing stubs: Run captures everything written to Console during a
 * job, and each test compares those lines, in order, with the stub calls it expects. Most tests
 * first set Application.platform, since that stub field is shared static state. PlayerPrefs is
 * static too, so the Adflag test depends on the value it finds.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdsTestTests
{
	/// <summary>
	/// This is the platform the stub first reported, read once before any test sets Android, so the
	/// off-Android test can return to it.
	/// </summary>
	static readonly RuntimePlatform own;
	static AdsTestTests() { own = Application.platform; }

	static string[] Run(Action job)
	{
		// Console is redirected and never restored, so the stubs' printed lines become the record
		// of calls. Splitting on the newline and dropping empty entries gives one element per
		// call.
		var output = new StringWriter();
		Console.SetOut(output);
		job();
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void InitializAdsStartsEverySdk()
	{
		Application.platform = RuntimePlatform.Android;
		Assert.Equal(new[] { "EtceteraAndroid.initTTS()", $"AppTrackerAndroid.startSession({AdsTest.LeadboltAppID})",
			"AppTrackerAndroid.loadModuleToCache(inapp)", "CBExternal.init()" }, Run(AdsTest.InitializAds));
	}

	[Fact]
	public void AdmobBannerShowsHidesAndShowsAgain()
	{
		Application.platform = RuntimePlatform.Android;
		Assert.Equal(new[] { "AdmobAd.LoadBannerAd(Universal_SmartBanner, Bottom_Centered)", "AdmobAd.ShowBannerAd()",
			"AdmobAd.HideBannerAd()", "AdmobAd.ShowBannerAd()" },
			Run(() => { AdsTest._ShowAdMobBanner(); AdsTest._HideAdMobBanner(true); AdsTest._HideAdMobBanner(false); }));
	}

	[Fact]
	public void InterstitialsOnDemand()
	{
		Assert.Equal(new[] { "AdmobAd.LoadInterstitialAd(False)", "CBExternal.cacheInterstitial(Default)",
			"CBExternal.showInterstitial(Default)", "AppTrackerAndroid.loadModule(inapp)" },
			Run(() => { AdsTest._ShowAdmobIntertitial(); AdsTest._LoadChartboostGameOver(); AdsTest._ShowChartboostIntertitial(); AdsTest._ShowLeadboltIntertestial(); }));
	}

	[Fact]
	public void LoadAdnetworkAlternatesLeadboltAndAdmobAndShowsNothingForOtherFlags()
	{
		Application.platform = RuntimePlatform.Android;
		// Adflag starts unset, which reads as 0. Call one reads 0, writes 1 and shows Leadbolt.
		// Call two reads 1 twice, shows AdMob and writes 0. Call three repeats call one.
		Assert.Equal(new[] {
			"PlayerPrefs.GetInt(Adflag)", "PlayerPrefs.SetInt(Adflag, 1)", "AppTrackerAndroid.loadModule(inapp)",
			"PlayerPrefs.GetInt(Adflag)", "PlayerPrefs.GetInt(Adflag)", "AdmobAd.LoadInterstitialAd(False)", "PlayerPrefs.SetInt(Adflag, 0)",
			"PlayerPrefs.GetInt(Adflag)", "PlayerPrefs.SetInt(Adflag, 1)", "AppTrackerAndroid.loadModule(inapp)" },
			Run(() => { AdsTest.LoadAdnetwork(); AdsTest.LoadAdnetwork(); AdsTest.LoadAdnetwork(); }));
		// Any other flag, here 2, is read twice and gives no ad and no write.
		PlayerPrefs.SetInt("Adflag", 2);
		Assert.Equal(new[] { "PlayerPrefs.GetInt(Adflag)", "PlayerPrefs.GetInt(Adflag)" }, Run(AdsTest.LoadAdnetwork));
	}

	[Fact]
	public void ExitDialogAsksBeforeExit()
	{
		Assert.Equal(new[] { "EtceteraAndroid.showAlert(Alert, Are You Sure You Want to Exit?, Yes, Not Now)" }, Run(AdsTest.ExitDialog));
	}

	[Fact]
	public void StoreLinksOpenPublisherSearchAndAppDetails()
	{
		Application.platform = RuntimePlatform.Android;
		Assert.Equal(new[] { "Application.OpenURL(market://search?q=pub:Dorvadex)", $"Application.OpenURL(market://details?id={AdsTest._AppPackage})" },
			Run(() => { AdsTest.MoreApps(); AdsTest.RateUs(); }));
	}

	[Fact]
	public void OffAndroidNothingIsReachedNorStored()
	{
		Application.platform = own;
		Assert.Empty(Run(() => { AdsTest.InitializAds(); AdsTest._ShowAdMobBanner(); AdsTest._HideAdMobBanner(false);
			AdsTest.LoadAdnetwork(); AdsTest.RateUs(); AdsTest.LoadLeadBolt(); }));
	}
}
