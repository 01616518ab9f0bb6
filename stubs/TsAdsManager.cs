using System;

// Stand-in for the ad services: each call prints "ads: METHOD" and shows nothing. No ad or store
// is reached.
public static class TsAdsManager
{
	public static void InitializeAdmobInterstitial()
	{
		Console.WriteLine("ads: InitializeAdmobInterstitial");
	}

	public static void ShowUnityAd()
	{
		Console.WriteLine("ads: ShowUnityAd");
	}

	public static void ShowChartboost()
	{
		Console.WriteLine("ads: ShowChartboost");
	}

	public static void RateUs()
	{
		Console.WriteLine("ads: RateUs");
	}
}
