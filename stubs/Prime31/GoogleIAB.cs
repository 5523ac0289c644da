// Stand-in for the Prime31 Google billing plug-in. The store always answers unpaid: nothing here
// can make a purchase succeed.
using UnityEngine;

namespace Prime31 {

	public class GoogleIAB {
		public static void purchaseProduct(string sku) {
			Debug.Log("Google billing: the purchase of " + sku + " was not paid");
		}
	}
}
