/*
 * Create makes a new loader GameObject. LoadTexture downloads the URL with WWW and raises OnLoad
 * with the texture, or with null when the request reports an error.
 */
using UnityEngine;
using System.Collections;
using System;

public class WWWTextureLoader : MonoBehaviour {

	private string _url;
	public event  Action<Texture2D> OnLoad = (a) => {};

	public static WWWTextureLoader Create() {
		return new GameObject("WWWTextureLoader").AddComponent<WWWTextureLoader>();
	}

	public void LoadTexture(string url) {
		_url = url;
		StartCoroutine(LoadCoroutin());
	}

	private IEnumerator LoadCoroutin() {
		WWW www = new WWW(_url);
		yield return www;
		
		if(www.error == null) {
			OnLoad(www.texture);
		} else {
			OnLoad(null);
		}
		
		
	}
}
