/*
 * Captures the screen on each GetScreenshot call. The coroutine waits for WaitForEndOfFrame so
 * rendering has finished, copies the whole screen into an RGB24 texture and passes it to
 * OnScreenshotReady if a handler is set.
 */
using UnityEngine;
using System.Collections;

public class SA_ScreenShotMaker : SA_Singleton<SA_ScreenShotMaker> {

	public System.Action<Texture2D> OnScreenshotReady;


	public void GetScreenshot() {
		StartCoroutine(SaveScreenshot());
	}



	private IEnumerator SaveScreenshot() {
		yield return new WaitForEndOfFrame();
		

		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
		// Read screen contents into the texture
		tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
		tex.Apply();
		
		if(OnScreenshotReady != null) {
			OnScreenshotReady(tex);
		}

	}

}
