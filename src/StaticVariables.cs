/// <summary>
/// Values shared between scenes. UnlockSetter mirrors the saved progress here, and the selection
/// screens set the theme, the level and the tutorial flag for the level scene.
/// </summary>
public class StaticVariables {
	public static int selectedThemeNumber;
	public static int selectedLevel;
	// The strings "true" and "false", as saved under tutoComplete.
	public static string tutoShown;
	// true means muted.
	public static bool soundVal;
	public static string unlockedStars;
	public static int unlockedLevels;
	public static string unlockedJackets;
	public static string unlockedGloues;
	public static string unlockedStrength;
	public static string unlockedtattoos;
	public static int totalScore;
	public static int currentJacket;
	public static int currenttattoo;
	public static int currentglouse;
	public static int currentPower;
	public static int currentNormalEnemyDead;
	public static int currentFatEnemyDead;
}
