#:project ../src/AdsTest.csproj
// Plays the host's part: a game on a phone calling AdsTest's jobs in order.
using UnityEngine;

Application.platform = RuntimePlatform.Android;
AdsTest.InitializAds();
AdsTest._ShowAdMobBanner();
AdsTest._HideAdMobBanner(true);
AdsTest._LoadChartboostGameOver();
AdsTest._ShowChartboostIntertitial();
AdsTest.LoadAdnetwork();
AdsTest.LoadAdnetwork();
AdsTest.ExitDialog();
AdsTest.RateUs();
AdsTest.MoreApps();
