/*
 * Tests the menu flow for picking a theme and a level. Button handlers page the theme and level
 * strips. They check saved progress in PlayerPrefs before opening a theme, or before loading a
 * level scene through the Loading scene. The screen scripts hide locks and centre a strip on the
 * entry that matches the saved progress. Each test builds its scene objects with EngineTest
 * helpers, fires a handler, advances simulated time, then checks positions, active flags, prefs
 * and static variables.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SelectionTests : EngineTest {
	/// <summary>
	/// xUnit constructs the test class once per test, so every test gets its own freshly created
	/// Buttons component.
	/// </summary>
	readonly ButtonActions buttons = new GameObject("Buttons").AddComponent<ButtonActions>();

	/// <summary>
	/// Fires one handler and then runs 0.7 s of simulated time, which is long enough for a strip
	/// move to finish before the next assertion. ThemeStrip_IgnoresAPressWhileMoving shows that a
	/// move is still under way at 0.3 s.
	/// </summary>
	static void Press(System.Action press) {
		press();
		Engine.Run(0.7f);
	}

	[Fact]
	public void ThemeStrip_PagesOneStepAPressAndStopsAtBothEnds() {
		GameObject themes = Obj("Themes");
		// Previous on the first page does nothing, so the strip stays at 0.
		Press(buttons.ThemeSelPrev);
		AssertAt(themes, 0, 0);
		// Each Next moves the strip 1500 left until it reaches -6000, the fifth page. The repeated
		// -6000 checks that Next on the last page leaves the strip in place.
		foreach (float x in new[] { -1500, -3000, -4500, -6000, -6000 }) {
			Press(buttons.ThemeSelNext);
			AssertAt(themes, x, 0);
		}
		Press(buttons.ThemeSelPrev);
		AssertAt(themes, -4500, 0);
	}

	[Fact]
	public void ThemeStrip_IgnoresAPressWhileMoving() {
		GameObject themes = Obj("Themes");
		buttons.ThemeSelNext();
		// Only part of the move has run, so x lies strictly between the two pages. The second
		// press lands mid-move and is dropped, which leaves a single 1500 step.
		Engine.Run(0.3f);
		Assert.InRange(themes.transform.localPosition.x, -1499, -1);
		buttons.ThemeSelNext();
		Engine.Run(0.5f);
		AssertAt(themes, -1500, 0);
	}

	[Fact]
	public void LevelStrip_PagesOneStepAPressAndStopsAtBothEnds() {
		GameObject levels = Obj("Levels");
		// Level pages are 1200 apart, five pages from 0 to -4800, and the strip stops at both
		// ends.
		foreach (float x in new[] { -1200, -2400, -3600, -4800, -4800 }) {
			Press(buttons.LvlSelNext);
			AssertAt(levels, x, 0);
		}
		foreach (float x in new[] { -3600, -2400, -1200, 0, 0 }) {
			Press(buttons.LvlSelPrev);
			AssertAt(levels, x, 0);
		}
	}

	[Fact]
	public void ThemeChoice_OpensUnlockedThemesOnly() {
		// With ten levels unlocked, theme 3 is refused while theme 2 is accepted. The accepted
		// number is saved in both prefs and StaticVariables, and the game is routed to
		// LevelSelection through the Loading scene.
		PlayerPrefs.SetInt("TotalUnlockedLevels", 10);
		LevelProgress.loadLevelName = null;
		buttons.Theme3Sel();
		Assert.Null(LevelProgress.loadLevelName);
		Assert.False(PlayerPrefs.HasKey("SelectedTheme"));
		Assert.Equal("", SceneManager.GetActiveScene().name);
		buttons.Theme2Sel();
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedTheme"));
		Assert.Equal(2, StaticVariables.selectedThemeNumber);
		Assert.Equal("LevelSelection", LevelProgress.loadLevelName);
		Assert.Equal("Loading", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void ThemeChoice_FirstThemeNeedsNoProgress() {
		new GameObject("Buttons").AddComponent<ButtonActions>().Theme1Sel();
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedTheme"));
		Assert.Equal("LevelSelection", LevelProgress.loadLevelName);
	}

	[Fact]
	public void ThemeChoice_LastThemeOpensAtTwentyOne() {
		// A total of 20 unlocked levels is one short: theme 5 opens only once the total reaches
		// 21.
		PlayerPrefs.SetInt("TotalUnlockedLevels", 20);
		buttons.Theme5Sel();
		Assert.False(PlayerPrefs.HasKey("SelectedTheme"));
		PlayerPrefs.SetInt("TotalUnlockedLevels", 21);
		buttons.Theme5Sel();
		Assert.Equal(5, PlayerPrefs.GetInt("SelectedTheme"));
	}

	[Fact]
	public void LevelChoice_LoadsTheThemesLevelSceneWhenUnlocked() {
		PlayerPrefs.SetInt("SelectedTheme", 4);
		PlayerPrefs.SetInt("TotalUnlockedLevels", 17);
		LevelProgress.loadLevelName = null;
		// Card 3 is refused at this progress. The tutorial flag and the zero-based selectedLevel
		// are still set, but no level is saved and no scene is queued.
		buttons.Level3Sel();
		Assert.Equal("true", StaticVariables.tutoShown);
		Assert.Equal(2, StaticVariables.selectedLevel);
		Assert.False(PlayerPrefs.HasKey("SelectedLevel"));
		Assert.Null(LevelProgress.loadLevelName);
		// The assertions expect card 2 of theme 4 to be saved as overall level 17, which fits five
		// levels per theme: (4 - 1) * 5 + 2 = 17. The scene loaded is the one named after the
		// theme, SS_Level4.
		new GameObject("Buttons").AddComponent<ButtonActions>().Level2Sel();
		Assert.Equal(17, PlayerPrefs.GetInt("SelectedLevel"));
		Assert.Equal("SS_Level4", LevelProgress.loadLevelName);
		Assert.Equal("Loading", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void LevelChoice_FirstLevelShowsTheTutorial() {
		PlayerPrefs.SetInt("SelectedTheme", 1);
		buttons.Level1Sel();
		// The first card leaves tutoShown as "false", while the other cards set it to "true".
		Assert.Equal("false", StaticVariables.tutoShown);
		Assert.Equal(0, StaticVariables.selectedLevel);
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLevel"));
		Assert.Equal("SS_Level1", LevelProgress.loadLevelName);
	}

	[Fact]
	public void LevelChoice_WithoutATheme_LoadsNothing() {
		PlayerPrefs.SetInt("TotalUnlockedLevels", 25);
		// With no SelectedTheme saved, the zero-based index is still recorded, but the active
		// scene is expected to stay as it was.
		buttons.Level5Sel();
		Assert.Equal(4, StaticVariables.selectedLevel);
		Assert.Equal("", SceneManager.GetActiveScene().name);
	}

	/// <summary>
	/// Five cards named level1 to level5 are made children of the strip, placed 300 apart from x =
	/// 300.
	/// </summary>
	GameObject[] Cards(GameObject strip) {
		return Enumerable.Range(1, 5).Select(i => Obj("level" + i, strip, i * 300, 0)).ToArray();
	}

	[Fact]
	public void LevelCards_NextAndPreviousStepTheStripAndLayOutTheCards() {
		// The strip starts at -50, the first of Btnprevnext's uneven stops: -50, -65, -85, -115
		// and -135. Besides moving the strip, this script moves, scales and shows or hides the
		// cards around the focused one.
		GameObject levels = Obj("Levels", null, -50);
		GameObject[] cards = Cards(levels);
		Btnprevnext strip = Make<Btnprevnext>(s => {
			s.level1 = cards[0]; s.level2 = cards[1]; s.level3 = cards[2]; s.level4 = cards[3]; s.level5 = cards[4];
		});
		Press(strip.LvlSelPrev);
		AssertAt(levels, -50, 0);
		AssertAt(cards[0], 300, 0);
		Press(strip.LvlSelNext);
		AssertAt(levels, -65, 0);
		// Focusing card 2 places it at (298, -96) with a 0.9 scale and hides card 5, which is
		// shown again once it becomes the focus.
		AssertAt(cards[1], 298, -96);
		Assert.Equal(new Vector3(0.9f, 0.9f, 1), cards[1].transform.localScale);
		Assert.False(cards[4].activeSelf);
		foreach (float x in new[] { -85, -115, -135, -135 }) {
			Press(strip.LvlSelNext);
			AssertAt(levels, x, 0);
		}
		AssertAt(cards[4], 722, -39);
		Assert.True(cards[4].activeSelf);
		Press(strip.LvlSelPrev);
		AssertAt(levels, -115, 0);
		AssertAt(cards[3], 559, -87);
		// Stepping back to card 4 hides cards 1 and 2.
		Assert.False(cards[0].activeSelf);
		Assert.False(cards[1].activeSelf);
		foreach (float x in new[] { -85, -65, -50 }) {
			Press(strip.LvlSelPrev);
			AssertAt(levels, x, 0);
		}
		AssertAt(cards[0], 226, -132);
		Assert.Equal(new Vector3(0.9f, 0.9f, 1), cards[0].transform.localScale);
	}

	/// <summary>
	/// Saves the unlocked total, builds the Thems strip, four theme locks and five cards, and wires
	/// them into a ThemeLockCheck. The out parameters hand the same objects back so the test can
	/// inspect them.
	/// </summary>
	ThemeLockCheck ThemeScreen(int total, out GameObject strip, out GameObject[] locks, out GameObject[] cards) {
		PlayerPrefs.SetInt("TotalUnlockedLevels", total);
		GameObject thems = strip = Obj("Thems");
		GameObject[] l = locks = Objs("Theme2Lock", "Theme3Lock", "Theme4Lock", "Theme5Lock");
		GameObject[] c = cards = Cards(thems);
		return Make<ThemeLockCheck>(t => {
			t.Theme2Lock = l[0]; t.Theme3Lock = l[1]; t.Theme4Lock = l[2]; t.Theme5Lock = l[3];
			t.level1 = c[0]; t.level2 = c[1]; t.level3 = c[2]; t.level4 = c[3]; t.level5 = c[4];
		});
	}

	[Fact]
	public void ThemeScreen_UnlocksAndCentresTheThemeOfTheSavedProgress() {
		GameObject strip;
		GameObject[] locks, cards;
		ThemeScreen(13, out strip, out locks, out cards);
		Engine.Run(0.7f);
		// With 13 levels unlocked, the locks of themes 2 and 3 are hidden and the strip centres on
		// card 3 at -85, scaled 0.8. Card 1 is moved off to (-2000, -1200) and card 5 is hidden.
		Assert.Equal(new[] { false, false, true, true }, locks.Select(l => l.activeSelf));
		AssertAt(strip, -85, 0);
		AssertAt(cards[2], 373, -111);
		Assert.Equal(new Vector3(0.8f, 0.8f, 1), cards[2].transform.localScale);
		AssertAt(cards[0], -2000, -1200);
		Assert.False(cards[4].activeSelf);
	}

	[Fact]
	public void ThemeScreen_AtTwentyOneOpensAllAndCentresTheLast() {
		GameObject strip;
		GameObject[] locks, cards;
		ThemeScreen(21, out strip, out locks, out cards);
		Engine.Run(0.7f);
		Assert.All(locks, l => Assert.False(l.activeSelf));
		AssertAt(strip, -135, 0);
		AssertAt(cards[4], 722, -39);
	}

	[Theory]
	[InlineData(1)]
	[InlineData(26)]
	public void ThemeScreen_OutsideTheRanges_KeepsTheSceneLayout(int total) {
		GameObject strip;
		GameObject[] locks, cards;
		ThemeScreen(total, out strip, out locks, out cards);
		Engine.Run(0.7f);
		// Neither 1 nor 26 moves the strip or the cards, but the theme 5 lock still opens once the
		// total is above 20.
		Assert.Equal(total > 20, !locks[3].activeSelf);
		AssertAt(strip, 0, 0);
		AssertAt(cards[0], 300, 0);
		Assert.Equal(Vector3.one, cards[0].transform.localScale);
	}

	/// <summary>
	/// Works like ThemeScreen, but it also saves the selected theme and wires level locks into a
	/// LevelsLocksCheck.
	/// </summary>
	LevelsLocksCheck LevelScreen(int theme, int total, out GameObject strip, out GameObject[] locks, out GameObject[] cards) {
		PlayerPrefs.SetInt("SelectedTheme", theme);
		PlayerPrefs.SetInt("TotalUnlockedLevels", total);
		GameObject levels = strip = Obj("Levels");
		GameObject[] l = locks = Objs("Level2Lock", "Level3Lock", "Level4Lock", "Level5Lock");
		GameObject[] c = cards = Cards(levels);
		return Make<LevelsLocksCheck>(t => {
			t.Level2Lock = l[0]; t.Level3Lock = l[1]; t.Level4Lock = l[2]; t.Level5Lock = l[3];
			t.level1 = c[0]; t.level2 = c[1]; t.level3 = c[2]; t.level4 = c[3]; t.level5 = c[4];
		});
	}

	[Fact]
	public void LevelScreen_UnlocksTheThemesStagesAndCentresTheLatest() {
		GameObject strip;
		GameObject[] locks, cards;
		LevelScreen(3, 14, out strip, out locks, out cards);
		Engine.Run(0.7f);
		// For theme 3 with 14 unlocked, the locks of stages 2 to 4 are hidden and the strip
		// centres on card 4 at -115.
		Assert.Equal(new[] { false, false, false, true }, locks.Select(l => l.activeSelf));
		AssertAt(strip, -115, 0);
		AssertAt(cards[3], 524, -96);
		Assert.Equal(new Vector3(0.9f, 0.9f, 1), cards[3].transform.localScale);
	}

	[Fact]
	public void LevelScreen_PastTheThemesRange_CentresItsLastStage() {
		GameObject strip;
		GameObject[] locks, cards;
		// A total of 8 is past theme 1's five stages, so every lock is hidden and the strip rests
		// on card 5.
		LevelScreen(1, 8, out strip, out locks, out cards);
		Engine.Run(0.7f);
		Assert.All(locks, l => Assert.False(l.activeSelf));
		AssertAt(strip, -135, 0);
		AssertAt(cards[4], 722, -39);
		Assert.True(cards[4].activeSelf);
	}

	[Fact]
	public void LevelScreen_BelowTheThemesRange_KeepsItsLocksAndLayout() {
		GameObject strip;
		GameObject[] locks, cards;
		// At 6 unlocked, theme 2 keeps all four locks shown and the strip stays at 0.
		LevelScreen(2, 6, out strip, out locks, out cards);
		Engine.Run(0.7f);
		Assert.All(locks, l => Assert.True(l.activeSelf));
		AssertAt(strip, 0, 0);
	}
}
