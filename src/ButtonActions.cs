/*
 * Button handlers for the menu, theme-selection and level-selection screens. Most of them store a
 * scene name in LevelProgress.loadLevelName and then open the Loading scene, so the name has to be
 * set before the load call. Theme and level choices are saved in PlayerPrefs as SelectedTheme and
 * SelectedLevel and checked against TotalUnlockedLevels. GoToGamePlay reads SelectedTheme back to
 * pick the gameplay scene. Two pairs of handlers slide a panel of pages by fixed steps with
 * iTween, and two handlers start in-app purchases through GoogleIAB.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using Prime31;
public class ButtonActions : MonoBehaviour {
	void Start () 
	{
	}
	
	public void MenuPlay () 
	{
		// Seeds the unlock count on a first run, so later reads of TotalUnlockedLevels start at 1
		// rather than the 0 that PlayerPrefs.GetInt returns for a missing key.
		if(!PlayerPrefs.HasKey("TotalUnlockedLevels"))
		{
			PlayerPrefs.SetInt("TotalUnlockedLevels", 1);
		}
		LevelProgress.loadLevelName = "ThemeSelection";
		SceneManager.LoadScene("Loading");
		
	}
	public void Home()
	{
		LevelProgress.loadLevelName = "NewMenu";
		SceneManager.LoadScene("Loading");
	}
	public void Store()
	{
		LevelProgress.loadLevelName = "Store";
		SceneManager.LoadScene("Loading");
	}
	public void Settings()
	{
		LevelProgress.loadLevelName = "Settings";
		SceneManager.LoadScene("Loading");
	}
	public void More()
	{
		// Depends on GameConfigs.mee having been assigned in that object's Awake; if no
		// GameConfigs has woken yet, this dereferences null.
		GameConfigs.mee.ShowMoreGames ();
		Debug.Log("more....");
	}


	/// <summary>
	/// Slides the Themes panel one 1500-unit page to the left, with stops at x = 0, -1500, -3000,
	/// -4500 and -6000, which gives five pages. The checks use exact float equality, so during a
	/// move (0.1 s delay plus 0.5 s) the position matches no branch and the press is ignored; at
	/// -6000 nothing moves either.
	/// </summary>
	public void ThemeSelNext()
	{
		GameObject obj = GameObject.Find("Themes");

		if(obj.transform.localPosition.x == 0)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -1500, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -1500)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -3000, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -3000)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -4500, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -4500)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -6000, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		
	}
	/// <summary>
	/// Mirror of ThemeSelNext: it moves one 1500-unit page to the right and does nothing at x = 0
	/// or while a move is running.
	/// </summary>
	public void ThemeSelPrev()
	{
		GameObject obj = GameObject.Find("Themes");

		if(obj.transform.localPosition.x == -1500)
		{
			iTween.MoveTo(obj, iTween.Hash("x", 0, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -3000)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -1500, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -4500)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -3000, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -6000)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -4500, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Theme 1 has no unlock check. The choice goes both into PlayerPrefs, which the level handlers
	/// and GoToGamePlay read, and into StaticVariables.selectedThemeNumber.
	/// </summary>
	public void Theme1Sel()
	{
		PlayerPrefs.SetInt("SelectedTheme", 1);
		StaticVariables.selectedThemeNumber = 1;
		LevelProgress.loadLevelName = "LevelSelection";
		SceneManager.LoadScene("Loading");
	}
	/// <summary>
	/// Each later theme n opens only when TotalUnlockedLevels has reached its first level, 5 × (n −
	/// 1) + 1: theme 2 needs 6, theme 3 needs 11, theme 4 needs 16 and theme 5 needs 21. A locked
	/// press gives no feedback.
	/// </summary>
	public void Theme2Sel()
	{
		if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 6)
		{
			PlayerPrefs.SetInt("SelectedTheme", 2);
			StaticVariables.selectedThemeNumber = 2;
			LevelProgress.loadLevelName = "LevelSelection";
			SceneManager.LoadScene("Loading");
		}
	}
	public void Theme3Sel()
	{
		if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 11)
		{
			PlayerPrefs.SetInt("SelectedTheme", 3);
			StaticVariables.selectedThemeNumber = 3;
			LevelProgress.loadLevelName = "LevelSelection";
			SceneManager.LoadScene("Loading");
		}
	}
	public void Theme4Sel()
	{
		if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 16)
		{
			PlayerPrefs.SetInt("SelectedTheme", 4);
			StaticVariables.selectedThemeNumber = 4;
			LevelProgress.loadLevelName = "LevelSelection";
			SceneManager.LoadScene("Loading");
		}
	}
	public void Theme5Sel()
	{
		if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 21)
		{
			PlayerPrefs.SetInt("SelectedTheme", 5);
			StaticVariables.selectedThemeNumber = 5;
			LevelProgress.loadLevelName = "LevelSelection";
			SceneManager.LoadScene("Loading");
		}
	}

	/// <summary>
	/// Same paging as ThemeSelNext but for the Levels panel, with 1200-unit steps and stops from 0
	/// down to -4800.
	/// </summary>
	public void LvlSelNext()
	{
		GameObject obj = GameObject.Find("Levels");
		
		if(obj.transform.localPosition.x == 0)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -1200, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -1200)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -2400, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -2400)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -3600, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -3600)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -4800, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Moves the Levels panel one 1200-unit page to the right, with no move at 0 or while a tween
	/// is part-way through.
	/// </summary>
	public void LvlSelPrev()
	{
		GameObject obj = GameObject.Find("Levels");
		
		if(obj.transform.localPosition.x == -1200)
		{
			iTween.MoveTo(obj, iTween.Hash("x", 0, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -2400)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -1200, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -3600)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -2400, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
		else if(obj.transform.localPosition.x == -4800)
		{
			iTween.MoveTo(obj, iTween.Hash("x", -3600, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Each LevelNSel handler maps button N of the selected theme to the global level (theme − 1) ×
	/// 5 + N and opens it only if TotalUnlockedLevels is at least that number. For example,
	/// Level3Sel with SelectedTheme 4 gives (4 − 1) × 5 + 3 = 18, so it needs 18 unlocked.
	/// StaticVariables.selectedLevel receives the zero-based button index N − 1.
	/// </summary>
	public void Level1Sel()
	{
		// These statics are set before any check, so they change even when the level turns out to
		// be locked or SelectedTheme is outside 1–5. Only this first button sets tutoShown to
		// "false".
		StaticVariables.tutoShown = "false";
		StaticVariables.selectedLevel = 0;
		if(PlayerPrefs.GetInt("SelectedTheme") == 1)
		{
			// Level 1 of the first theme has no unlock check, so it can always be played.
			PlayerPrefs.SetInt("SelectedLevel", 1);
			GoToGamePlay();
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 2)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 6)
			{
				PlayerPrefs.SetInt("SelectedLevel", 6);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 3)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 11)
			{
				PlayerPrefs.SetInt("SelectedLevel", 11);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 4)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 16)
			{
				PlayerPrefs.SetInt("SelectedLevel", 16);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 5)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 21)
			{
				PlayerPrefs.SetInt("SelectedLevel", 21);
				GoToGamePlay();
			}
		}
	}
	/// <summary>
	/// Same mapping as Level1Sel with N = 2: levels 2, 7, 12, 17 and 22, each gated on its own
	/// number.
	/// </summary>
	public void Level2Sel()
	{
		StaticVariables.tutoShown = "true";
		StaticVariables.selectedLevel = 1;
		if(PlayerPrefs.GetInt("SelectedTheme") == 1)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 2)
			{
				PlayerPrefs.SetInt("SelectedLevel", 2);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 2)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 7)
			{
				PlayerPrefs.SetInt("SelectedLevel", 7);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 3)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 12)
			{
				PlayerPrefs.SetInt("SelectedLevel", 12);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 4)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 17)
			{
				PlayerPrefs.SetInt("SelectedLevel", 17);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 5)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 22)
			{
				PlayerPrefs.SetInt("SelectedLevel", 22);
				GoToGamePlay();
			}
		}
	}
	/// <summary>
	/// N = 3: levels 3, 8, 13, 18 and 23.
	/// </summary>
	public void Level3Sel()
	{
		StaticVariables.tutoShown = "true";
		StaticVariables.selectedLevel = 2;
		if(PlayerPrefs.GetInt("SelectedTheme") == 1)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 3)
			{
				PlayerPrefs.SetInt("SelectedLevel", 3);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 2)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 8)
			{
				PlayerPrefs.SetInt("SelectedLevel", 8);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 3)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 13)
			{
				PlayerPrefs.SetInt("SelectedLevel", 13);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 4)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 18)
			{
				PlayerPrefs.SetInt("SelectedLevel", 18);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 5)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 23)
			{
				PlayerPrefs.SetInt("SelectedLevel", 23);
				GoToGamePlay();
			}
		}
	}
	/// <summary>
	/// N = 4: levels 4, 9, 14, 19 and 24.
	/// </summary>
	public void Level4Sel()
	{
		StaticVariables.tutoShown = "true";
		StaticVariables.selectedLevel = 3;
		if(PlayerPrefs.GetInt("SelectedTheme") == 1)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 4)
			{
				PlayerPrefs.SetInt("SelectedLevel", 4);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 2)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 9)
			{
				PlayerPrefs.SetInt("SelectedLevel", 9);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 3)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 14)
			{
				PlayerPrefs.SetInt("SelectedLevel", 14);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 4)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 19)
			{
				PlayerPrefs.SetInt("SelectedLevel", 19);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 5)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 24)
			{
				PlayerPrefs.SetInt("SelectedLevel", 24);
				GoToGamePlay();
			}
		}
	}
	/// <summary>
	/// N = 5, the last level of each theme: 5, 10, 15, 20 and 25.
	/// </summary>
	public void Level5Sel()
	{
		StaticVariables.tutoShown = "true";
		StaticVariables.selectedLevel = 4;
		if(PlayerPrefs.GetInt("SelectedTheme") == 1)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 5)
			{
				PlayerPrefs.SetInt("SelectedLevel", 5);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 2)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 10)
			{
				PlayerPrefs.SetInt("SelectedLevel", 10);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 3)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 15)
			{
				PlayerPrefs.SetInt("SelectedLevel", 15);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 4)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 20)
			{
				PlayerPrefs.SetInt("SelectedLevel", 20);
				GoToGamePlay();
			}
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 5)
		{
			if(PlayerPrefs.GetInt("TotalUnlockedLevels") >= 25)
			{
				PlayerPrefs.SetInt("SelectedLevel", 25);
				GoToGamePlay();
			}
		}
	}
	/// <summary>
	/// Picks the gameplay scene from SelectedTheme alone (SS_Level1 to SS_Level5), so the level
	/// within a theme is passed on only through the SelectedLevel preference and StaticVariables.
	/// Any other theme value loads nothing.
	/// </summary>
	void GoToGamePlay()
	{
		if(PlayerPrefs.GetInt("SelectedTheme") == 1)
		{
			LevelProgress.loadLevelName = "SS_Level1";
			SceneManager.LoadScene("Loading");
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 2)
		{
			LevelProgress.loadLevelName = "SS_Level2";
			SceneManager.LoadScene("Loading");
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 3)
		{
			LevelProgress.loadLevelName = "SS_Level3";
			SceneManager.LoadScene("Loading");
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 4)
		{
			LevelProgress.loadLevelName = "SS_Level4";
			SceneManager.LoadScene("Loading");
		}
		else if(PlayerPrefs.GetInt("SelectedTheme") == 5)
		{
			LevelProgress.loadLevelName = "SS_Level5";
			SceneManager.LoadScene("Loading");
		}
	}
	/// <summary>
	/// Only starts the Google Play purchase for the no-ads product. Nothing in this class reacts to
	/// the purchase result, and the NoAdsBuy flag that GameConfigs reads is not set here.
	/// </summary>
	public void NoAds()
	{
		GoogleIAB.purchaseProduct("com.hanuman.ravana.tiger.real.war.noads");
		Debug.Log("No Ads");
	}
	public void UnlockAllRings()
	{
		Debug.Log("unlock rings");
	}
	/// <summary>
	/// Starts the unlock-all-levels purchase in the same way; TotalUnlockedLevels is not changed
	/// here.
	/// </summary>
	public void Unlockalllevels()
	{
		GoogleIAB.purchaseProduct("com.hanuman.ravana.tiger.real.war.unlocklevels");
		Debug.Log("AllLevels.....");
	}
}
