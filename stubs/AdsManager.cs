// Stand-in for the ad service: shows no ad, only prints that an interstitial would be shown.
using System;

public static class AdsManager {

	public static void ShowAdmobInterstitial() {
		Console.WriteLine("ad: interstitial");
	}

}
