/*
 * Static helpers drive several ad SDKs and store links for an Android build. Leadbolt sessions
 * cache the "inapp" module so a later loadModule call can show it, and Chartboost interstitials
 * are cached before they are shown. LoadAdnetwork keeps a PlayerPrefs flag between calls so that
 * interstitials alternate between Leadbolt and AdMob.
 */
using UnityEngine;
public class AdsTest
{
	public static string UnityAdsId=string.Empty;
	public static string LeadboltAppID="YOUR_LEADBOLT_APP_ID";
	public static string FlurryAnalyticsID=string.Empty;
	public static string AdColonyAppID=string.Empty;
	public static string AdColonyAppVersion="version:1.0,store:google";
	public static string AdColonyZoneID=string.Empty;
	public static string AdTapsyID=string.Empty;
	
	public static string _AppName="police vs grand theft";
	public static string _AppPackage="com.dorvadex.police.vs.grand.theft";
	public static string _Email=string.Empty;
	public static string _Build_Version="1,1.0";

	/// <summary>
	/// On Android only, this starts text-to-speech, opens the Leadbolt session, pre-caches "inapp"
	/// and initializes Chartboost. StartSessionLeadbolt does the last three steps on every
	/// platform.
	/// </summary>
	public static void InitializAds()
	{
		if(Application.platform ==RuntimePlatform.Android)
		{
			EtceteraAndroid.initTTS();
			AppTrackerUnitySDK.AppTrackerAndroid.startSession(LeadboltAppID);
			AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache("inapp");
			ChartboostSDK.CBExternal.init ();
		}
	}

	public static void StartSessionLeadbolt()
	{
		AppTrackerUnitySDK.AppTrackerAndroid.startSession(LeadboltAppID);
		AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache("inapp");
		ChartboostSDK.CBExternal.init ();
	}
	
	public static void _ShowAdMobBanner()
	{
		if(Application.platform ==RuntimePlatform.Android)
		{
			// Every call loads a new banner before showing it.
			AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.Universal_SmartBanner,AdmobAd.AdLayout.Bottom_Centered);
			AdmobAd.Instance().ShowBannerAd();
		}
	}
	
	/// <summary>
	/// This re-shows the banner that was loaded earlier by _ShowAdMobBanner; it does not load a new
	/// one.
	/// </summary>
	public static void _HideAdMobBanner(bool isHidden)
	{
		if(Application.platform ==RuntimePlatform.Android)
		{
			if (isHidden)
				AdmobAd.Instance().HideBannerAd();
			else
				AdmobAd.Instance().ShowBannerAd();
		}
	}
	public static void _ShowAdmobIntertitial()
	{
		AdmobAd.Instance().LoadInterstitialAd(false);
	}
	public static void _ShowChartboostIntertitial()
	{

		ChartboostSDK.CBExternal.showInterstitial (ChartboostSDK.CBLocation.Default);

	}
	
	public static void _ShowLeadboltIntertestial()
	{
		AppTrackerUnitySDK.AppTrackerAndroid.loadModule("inapp");
	}
	
	public static void _LoadChartboostGameOver()
	{
		// This caches the Chartboost interstitial at the default location so that
		// _ShowChartboostIntertitial has one ready.
		ChartboostSDK.CBExternal.cacheInterstitial (ChartboostSDK.CBLocation.Default);
	}
	public static void LoadLeadbolt()
	{
		AppTrackerUnitySDK.AppTrackerAndroid.startSession(LeadboltAppID);
		AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache("inapp");
	}
	
	public static void LoadAdnetwork()
	{
		if(Application.platform ==RuntimePlatform.Android)
		{
			// GetInt returns 0 when the key is missing, so the first call shows Leadbolt and sets
			// the flag to 1. The next call loads AdMob and resets it to 0. Any other stored value
			// does nothing.
			if(PlayerPrefs.GetInt("Adflag")==0)
			{
				PlayerPrefs.SetInt("Adflag",1);
				_ShowLeadboltIntertestial();
			}
			else if(PlayerPrefs.GetInt("Adflag")==1)
			{
				AdmobAd.Instance().LoadInterstitialAd(false);
				PlayerPrefs.SetInt("Adflag",0);
			}
			
		}
	}
	
	public static void ExitDialog()
	{
		EtceteraAndroid.showAlert("Alert","Are You Sure You Want to Exit?","Yes","Not Now");
    }
	public static void MoreApps()
	{
		Application.OpenURL("market://search?q=pub:Dorvadex");
	}
	
	
	public static void RateUs()//feedback
	{
		if(Application.platform==RuntimePlatform.Android)
		{
			// This opens the store details page for _AppPackage, on Android only.
			Application.OpenURL("market://details?id="+_AppPackage);
		}
	}
	
	/// <summary>
	/// This matches LoadLeadbolt, but only runs on Android.
	/// </summary>
	public static void LoadLeadBolt()
	{
		if(Application.platform==RuntimePlatform.Android)
		{
		AppTrackerUnitySDK.AppTrackerAndroid.startSession(LeadboltAppID);
		AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache("inapp");
		}
	}
}
