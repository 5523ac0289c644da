/*
 * Seeds and loads saved progress each time the object is enabled. If the unlockedStars key is
 * empty, it writes default values for every progress key. It then copies all of those values into
 * StaticVariables for the rest of the game to read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class UnlockSetter : MonoBehaviour {

	// Use this for initialization


	void OnEnable () {
		

		// GetString returns an empty string for a missing key, so unlockedStars acts as the
		// first-run marker; clearing only this key resets every other saved value as well.
		if (PlayerPrefs.GetString (playerprefsStrings.unlockedStars.ToString())==string.Empty) {
			Debug.Log ("Called Inside");
			// The star string is twenty characters long and each item string is five. Only the
			// jacket string starts with 1; the others are all 0.
			PlayerPrefs.SetString (playerprefsStrings.unlockedStars.ToString(),"00000000000000000000");
			PlayerPrefs.SetInt (playerprefsStrings.unlockedLevls.ToString(),1);
			PlayerPrefs.SetString (playerprefsStrings.unlockedJackets.ToString(),"10000");
			PlayerPrefs.SetString (playerprefsStrings.unlockedGlouses.ToString(),"00000");
			PlayerPrefs.SetString (playerprefsStrings.unlockedStrength.ToString(),"00000");
			PlayerPrefs.SetString (playerprefsStrings.unlockedTatoos.ToString(),"00000");
			PlayerPrefs.SetInt (playerprefsStrings.totalScore.ToString(), 0);
			PlayerPrefs.SetInt (playerprefsStrings.currentSelectedGlouse.ToString(), 0);
			PlayerPrefs.SetInt (playerprefsStrings.currentSelectedJacket.ToString(), 0);
			// The selected tattoo defaults to 5, while the other selections start at 0.
			PlayerPrefs.SetInt (playerprefsStrings.currentSelectedTatoo.ToString(), 5);
			PlayerPrefs.SetInt (playerprefsStrings.currentSelectedPower.ToString(), 0);
			PlayerPrefs.SetString (playerprefsStrings.tutoComplete.ToString(),"false");
			// This key is written as a literal rather than through playerprefsStrings, and this
			// block never reads it back.
			PlayerPrefs.SetString ("IntroTextShown", "false");
			PlayerPrefs.SetInt (playerprefsStrings.normalEnemyDeadCount.ToString(), 0);
			PlayerPrefs.SetInt (playerprefsStrings.FatEnemyDeadCount.ToString(), 0);
		}
		// The reads come after the seeding block, so a first run loads the defaults just written
		// instead of empty values.
		StaticVariables.unlockedStars = PlayerPrefs.GetString (playerprefsStrings.unlockedStars.ToString());
		StaticVariables.unlockedLevels = PlayerPrefs.GetInt (playerprefsStrings.unlockedLevls.ToString());
		StaticVariables.unlockedJackets = PlayerPrefs.GetString (playerprefsStrings.unlockedJackets.ToString());
		StaticVariables.unlockedGloues = PlayerPrefs.GetString (playerprefsStrings.unlockedGlouses.ToString());
		StaticVariables.unlockedStrength = PlayerPrefs.GetString (playerprefsStrings.unlockedStrength.ToString());	
		StaticVariables.unlockedtattoos = PlayerPrefs.GetString (playerprefsStrings.unlockedTatoos.ToString());
		StaticVariables.totalScore = PlayerPrefs.GetInt (playerprefsStrings.totalScore.ToString());
		StaticVariables.currentJacket = PlayerPrefs.GetInt (playerprefsStrings.currentSelectedJacket.ToString());
		StaticVariables.currenttattoo = PlayerPrefs.GetInt (playerprefsStrings.currentSelectedTatoo.ToString());
		StaticVariables.currentglouse = PlayerPrefs.GetInt (playerprefsStrings.currentSelectedGlouse.ToString());
		StaticVariables.currentPower = PlayerPrefs.GetInt (playerprefsStrings.currentSelectedPower.ToString());
		// TutorialManager stores "true" under tutoComplete when the tutorial ends, and this line
		// loads it into tutoShown on the next enable.
		StaticVariables.tutoShown = PlayerPrefs.GetString (playerprefsStrings.tutoComplete.ToString());
		StaticVariables.currentNormalEnemyDead = PlayerPrefs.GetInt (playerprefsStrings.normalEnemyDeadCount.ToString ());
		StaticVariables.currentFatEnemyDead = PlayerPrefs.GetInt (playerprefsStrings.FatEnemyDeadCount.ToString ());
	}
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
