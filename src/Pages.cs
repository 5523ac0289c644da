/// <summary>
/// The menu pages; ForMenuAnimations picks its enter and exit from this.
/// </summary>
public enum Pages {
	Menu,
	Settings,
	Store,
	ThemeSelection,
	LevlSelection,
	Upgrades,
	levelComplete,
	levelFail,
	coinStore
}
