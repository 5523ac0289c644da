// Stand-in for the Prime31 AdMob plug-in: a requested interstitial is ready until it is shown.
// No ad network is reached; each call is logged.
using UnityEngine;

namespace Prime31 {

	public class AdMobAndroid {
		static bool interstitialLoaded;

		public static void requestInterstital(string unitId) {
			interstitialLoaded = true;
			Debug.Log("AdMob interstitial requested for " + unitId);
		}

		public static bool isInterstitalReady() {
			Debug.Log("AdMob interstitial ready: " + interstitialLoaded);
			return interstitialLoaded;
		}

		public static void displayInterstital() {
			Debug.Log(interstitialLoaded ? "AdMob interstitial shown" : "AdMob has no interstitial to show");
			interstitialLoaded = false;
		}

		internal static void Reset() {
			interstitialLoaded = false;
		}
	}
}
