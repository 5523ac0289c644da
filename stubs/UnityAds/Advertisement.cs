// Stand-in for Unity Ads: showing a video ad only logs it; no ad network is reached.
namespace UnityEngine.Advertisements {

	public static class Advertisement {
		public static void Show() {
			Debug.Log("Unity Ads video ad shown");
		}
	}
}
