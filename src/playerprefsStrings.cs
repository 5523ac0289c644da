/// <summary>
/// PlayerPrefs keys, used through ToString().
/// </summary>
public enum playerprefsStrings {
	unlockedStars,
	unlockedLevls,
	unlockedJackets,
	unlockedGlouses,
	unlockedStrength,
	unlockedTatoos,
	totalScore,
	currentSelectedGlouse,
	currentSelectedJacket,
	currentSelectedTatoo,
	currentSelectedPower,
	tutoComplete,
	normalEnemyDeadCount,
	FatEnemyDeadCount
}
