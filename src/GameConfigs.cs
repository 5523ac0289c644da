/*
 * Persistent startup and ad helper. Awake publishes the object in the static mee and keeps it
 * across scene loads, Start requests an interstitial after 1 s and opens NewMenu after 2 s, and
 * ShowAd chooses between an AdMob interstitial and Unity Ads.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;
public class GameConfigs : MonoBehaviour {
	public static bool LoadedNextScene = false;
	
	//Singleton Access variable
	public static GameConfigs mee = null;
	void Awake(){
		mee = this;
		DontDestroyOnLoad (gameObject);
	}
	void Start () {
		Invoke("RequestAdmob", 1f);
		Invoke("LoadMenu", 2f);
		if(!PlayerPrefs.HasKey("isFirstTime"))
		{
			PlayerPrefs.SetInt("isFirstTime", 1);
		}
	}

	public void ShowMoreGames(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
	}

	//!-------------------------- ADS -----------------------------------

	void LoadMenu()
	{
		Application.LoadLevel("NewMenu");
	}
	
	//[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[..... ADMOB ......]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]
	
	void RequestAdmob(){
        if (PlayerPrefs.GetInt("NoAdsBuy") != 1)
        {
            AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        }
	}
	
	//[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[[..... Unity ADs ......]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]]
	public void ShowAd(){
		// isFirstTime is 1 only during the run in which Start created the key. On the very first
		// launch, the first ShowAd call therefore shows nothing and then sets the value to 2;
		// every later call can show an ad unless NoAdsBuy is 1.
		if(PlayerPrefs.GetInt("isFirstTime")!=1)
		{
            if (PlayerPrefs.GetInt("NoAdsBuy") != 1)
            {
                if (AdMobAndroid.isInterstitalReady())
                {
                    AdMobAndroid.displayInterstital();
                    // A shown interstitial is used up, so a new one is requested 60 s later; until
                    // it loads, calls fall back to Unity Ads.
                    Invoke("RequestAdmob", 60f);
                }
                else
                {
                    Advertisement.Show();
                }
            }
		}

		PlayerPrefs.SetInt("isFirstTime", 2);
	}
}
