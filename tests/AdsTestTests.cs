using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdsTestTests
{
	static string[] Run(Action job)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		job();
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void LoadAdnetworkAlternatesLeadboltAndAdmob()
	{
		Application.platform = RuntimePlatform.Android;
		Assert.Equal(new[] {
			"PlayerPrefs.GetInt(Adflag)", "PlayerPrefs.SetInt(Adflag, 1)", "AppTrackerAndroid.loadModule(inapp)",
			"PlayerPrefs.GetInt(Adflag)", "PlayerPrefs.GetInt(Adflag)", "AdmobAd.LoadInterstitialAd(False)", "PlayerPrefs.SetInt(Adflag, 0)",
			"PlayerPrefs.GetInt(Adflag)", "PlayerPrefs.SetInt(Adflag, 1)", "AppTrackerAndroid.loadModule(inapp)" },
			Run(() => { AdsTest.LoadAdnetwork(); AdsTest.LoadAdnetwork(); AdsTest.LoadAdnetwork(); }));
	}
}
