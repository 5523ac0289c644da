/*
 * Checks the tween-driven menu animations by stepping time in slices that land just before and
 * just after each expected change, then reading transforms and activity. It covers page entry and
 * exit for each kind of page, the intro and idle loops, slide-ins, the timed story, the menu
 * character's jump and the self-ending particle effect. Each test instance makes its own
 * MenuManager, which the pages report their current page to.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuAnimationTests : EngineTest {
	readonly MenuManager menu = Make<MenuManager>();

	/// <summary>
	/// Builds a page with two buttons at known spots, a caption Text, and a board whose Animator
	/// records triggers. The title sits at (7, 300), the down bar at (5, -300), the view Image
	/// starts off and the upgrade popup is hidden.
	/// </summary>
	ForMenuAnimations Page(Pages page) {
		GameObject[] buttons = { Obj("Play", null, 10, 20), Obj("Store", null, 30, 40) };
		GameObject[] texts = Objs("Caption");
		texts[0].AddComponent<Text>();
		GameObject board = Obj("Board");
		board.AddComponent<Animator>();
		return Make<ForMenuAnimations>(f => {
			f._page = page;
			f.buttons = buttons;
			f.texts = texts;
			f.title = Obj("Title", null, 7, 300).AddComponent<Image>();
			f.titleBG = Obj("TitleBG").AddComponent<Image>();
			f.bgBoard = board.AddComponent<Image>();
			f.downBar = Obj("DownBar", null, 5, -300);
			f.viewRect = Obj("View");
			f.viewRect.AddComponent<Image>().enabled = false;
			f.UpgaradePopUp = Obj("Popup");
			f.UpgaradePopUp.SetActive(false);
		});
	}

	[Fact]
	public void MenuPage_CollapsesOnEnableEntersAndLeavesAfterHalfASecond() {
		ForMenuAnimations page = Page(Pages.Menu);
		// One frame in, the collapse on enable has run: buttons are flat in x, the title
		// background is unfilled, the down bar has zero scale and the caption's alpha is 0.
		Engine.Step(1f / 60);
		Assert.Equal(new Vector3(0, 1, 0), page.buttons[0].transform.localScale);
		Assert.Equal(0, page.titleBG.fillAmount);
		Assert.Equal(Vector3.zero, page.downBar.transform.localScale);
		Assert.Equal(0, page.texts[0].GetComponent<Text>().color.a);
		// Moving a button away checks that leaving the page restores it to its recorded (30, 40).
		page.buttons[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(99, 99);
		page.PlayAnimations(false);
		Assert.Equal(Pages.Menu, menu._currentPage);
		Assert.True(page.title.enabled);
		Assert.Equal(0, page.title.color.a);
		// Entering a Menu page starts the title invisible at triple scale. Leaving disables it at
		// once and switches the page off between 0.45 and 0.55 s.
		Assert.Equal(new Vector3(3, 3, 1), page.title.transform.localScale);
		page.PlayAnimations(true);
		Assert.False(page.title.enabled);
		Engine.Run(0.45f);
		Assert.True(page.gameObject.activeSelf);
		Engine.Run(0.1f);
		Assert.False(page.gameObject.activeSelf);
		Assert.Equal(Vector3.one, page.buttons[0].transform.localScale);
		AssertAt(page.buttons[1], 30, 40);
	}

	[Theory]
	[InlineData(Pages.Settings)]
	[InlineData(Pages.Store)]
	[InlineData(Pages.ThemeSelection)]
	[InlineData(Pages.LevlSelection)]
	[InlineData(Pages.coinStore)]
	public void BoardPages_EnterAsCurrentAndLeaveThroughTheBoardsReverse(Pages kind) {
		menu._currentPage = Pages.Menu;
		ForMenuAnimations page = Page(kind);
		page.PlayAnimations(false);
		Assert.Equal(kind, menu._currentPage);
		page.PlayAnimations(true);
		// Board pages leave through a single Reverse trigger on the board's Animator and stay on
		// until between 0.75 and 0.85 s.
		Assert.Equal(new[] { "Reverse" }, page.bgBoard.GetComponent<Animator>().triggers);
		Engine.Run(0.75f);
		Assert.True(page.gameObject.activeSelf);
		Engine.Run(0.1f);
		Assert.False(page.gameObject.activeSelf);
	}

	[Fact]
	public void ThemeSelectionPage_BringsBarAndTitleToTheMiddle() {
		ForMenuAnimations page = Page(Pages.ThemeSelection);
		// pos1 holds the down bar's starting (5, -300) as soon as the page exists. ThemeSelection
		// entry then moves both the bar and the title to (0, 0).
		Assert.Equal(new Vector2(5, -300), page.pos1);
		page.PlayAnimations(false);
		AssertAt(page.downBar, 0, 0);
		AssertAt(page.title.gameObject, 0, 0);
	}

	[Fact]
	public void UpgradePage_ShowsThePopupOnEveryThirdVisitAndClosesItOnExit() {
		// The static counter is reset because it outlives test instances. The popup shows on the
		// third entry and the counter returns to 0. Entry keeps each x, giving (5, 0) and (7, 0).
		ForMenuAnimations.UpgradePageCount = 0;
		ForMenuAnimations page = Page(Pages.Upgrades);
		page.PlayAnimations(false);
		Assert.Equal(Pages.Upgrades, menu._currentPage);
		AssertAt(page.downBar, 5, 0);
		AssertAt(page.title.gameObject, 7, 0);
		page.PlayAnimations(false);
		Assert.False(page.UpgaradePopUp.activeSelf);
		page.PlayAnimations(false);
		Assert.True(page.UpgaradePopUp.activeSelf);
		Assert.Equal(0, ForMenuAnimations.UpgradePageCount);
		page.PlayAnimations(true);
		Assert.False(page.UpgaradePopUp.activeSelf);
		Assert.True(page.gameObject.activeSelf);
		Engine.Run(0.85f);
		Assert.False(page.gameObject.activeSelf);
	}

	[Fact]
	public void LevelEndPages_CompleteRestoresTimeAndFailShowsItsViewLater() {
		// Leaving levelComplete puts timeScale back to 1. Entering levelFail zeroes the board's
		// scale and enables the view Image only between 1.75 and 1.85 s.
		Time.timeScale = 0;
		Page(Pages.levelComplete).PlayAnimations(true);
		Assert.Equal(1, Time.timeScale);
		ForMenuAnimations fail = Page(Pages.levelFail);
		fail.PlayAnimations(false);
		Assert.Equal(Vector3.zero, fail.bgBoard.transform.localScale);
		Engine.Run(1.75f);
		Assert.False(fail.viewRect.GetComponent<Image>().enabled);
		Engine.Run(0.1f);
		Assert.True(fail.viewRect.GetComponent<Image>().enabled);
	}

	[Fact]
	public void MenuIntro_PiecesComeBackToTheirPlaceThenTheIdleLoopsAlternate() {
		GameObject[] pieces = Objs("Belt", "Tyre1", "Tyre2", "Shine1", "Shine2", "Wrestling", "Champion", "Play", "Store", "Char1", "Char2");
		pieces[0].transform.position = new Vector3(100, 50, 0);
		Make<MenuPageAnims>(m => {
			m.MenuBelt = pieces[0]; m.MenuTyre1 = pieces[1]; m.MenuTyre2 = pieces[2]; m.MenuShine1 = pieces[3]; m.MenuShine2 = pieces[4];
			m.WrestlingTitle = pieces[5]; m.ChamTitle = pieces[6]; m.PlayBtn = pieces[7]; m.StoreBtn = pieces[8]; m.Char1 = pieces[9]; m.Char2 = pieces[10];
		});
		Engine.Step(1f / 60);
		// One frame in, each piece has jumped to its start: the belt to (3000, -500), the titles
		// and shines collapsed, and the play button at (0, -1000).
		Assert.Equal(new Vector3(3000, -500, 0), pieces[0].transform.position);
		Assert.Equal(new Vector3(0, 0, 1), pieces[5].transform.localScale);
		Assert.Equal(new Vector3(0, 1, 1), pieces[3].transform.localScale);
		Assert.Equal(new Vector3(0, -1000, 0), pieces[7].transform.position);
		Engine.Run(0.5f);
		Assert.True(pieces[0].transform.position.x < 100);
		Engine.Run(3.4f);
		Assert.Equal(new Vector3(100, 50, 0), pieces[0].transform.position);
		Assert.Equal(Vector3.one, pieces[5].transform.localScale);
		// By about 5.5 s the pieces have landed. The shines then alternate between x scale 1 and
		// 1.6, and the belt rocks between -10 and 10 degrees, swapping every 1.6 s.
		Engine.Run(1.63f);
		Assert.Equal(Vector3.zero, pieces[10].transform.position);
		Assert.Equal(Vector3.zero, pieces[8].transform.position);
		Assert.Equal(1, pieces[3].transform.localScale.x);
		Assert.Equal(1.6f, pieces[4].transform.localScale.x);
		Assert.True(Quaternion.Euler(0, 0, -10) == pieces[0].transform.rotation);
		Engine.Run(1.6f);
		Assert.Equal(1.6f, pieces[3].transform.localScale.x);
		Assert.Equal(1, pieces[4].transform.localScale.x);
		Assert.True(Quaternion.Euler(0, 0, 10) == pieces[0].transform.rotation);
		Engine.Run(1.6f);
		Assert.Equal(1, pieces[3].transform.localScale.x);
	}

	[Fact]
	public void MenuIntro_CharactersKeepGrowingAndShrinking() {
		GameObject[] pieces = Objs("Belt", "Tyre1", "Tyre2", "Shine1", "Shine2", "Wrestling", "Champion", "Play", "Store", "Char1", "Char2");
		Make<MenuPageAnims>(m => {
			m.MenuBelt = pieces[0]; m.MenuTyre1 = pieces[1]; m.MenuTyre2 = pieces[2]; m.MenuShine1 = pieces[3]; m.MenuShine2 = pieces[4];
			m.WrestlingTitle = pieces[5]; m.ChamTitle = pieces[6]; m.PlayBtn = pieces[7]; m.StoreBtn = pieces[8]; m.Char1 = pieces[9]; m.Char2 = pieces[10];
		});
		// Samples taken 0.9 s apart from 4.95 s show the two characters out of phase: one shrinks
		// while the other grows.
		float[] char1 = new float[4], char2 = new float[4];
		Engine.Run(4.95f);
		for (int i = 0; i < 4; i++) {
			char1[i] = pieces[9].transform.localScale.x;
			char2[i] = pieces[10].transform.localScale.x;
			Engine.Run(0.9f);
		}
		Assert.True(char1[1] < char1[0] && char1[2] > char1[1] && char1[3] < char1[2]);
		Assert.True(char2[1] > char2[0] && char2[2] < char2[1] && char2[3] > char2[2]);
	}

	[Fact]
	public void ButtonHighlight_CyclesPlaySettingsStore() {
		GameObject[] buttons = Objs("Play", "Settings", "Store");
		Make<Newmenuanim>(n => { n.play = buttons[0]; n.settings = buttons[1]; n.store = buttons[2]; });
		Engine.Run(0.5f);
		Assert.All(buttons, b => Assert.Equal(Vector3.one, b.transform.localScale));
		// The highlight moves play, settings, store and back to play, one button every 0.9 s. Each
		// sample is taken 0.85 s into its slot, where the lit button is the largest and above
		// 1.05.
		foreach (int lit in new[] { 0, 1, 2, 0 }) {
			Engine.Run(0.85f);
			float[] scales = buttons.Select(b => b.transform.localScale.x).ToArray();
			Assert.Equal(lit, System.Array.IndexOf(scales, scales.Max()));
			Assert.True(scales[lit] > 1.05f);
			Engine.Run(0.05f);
		}
	}

	[Fact]
	public void SlideIn_StartsHalfAScreenAwayAndSlidesBack() {
		GameObject button = Obj("Button", null, 100, 50);
		Make<ButtonMovement>(b => { b.xDir = true; b.fromLeft = true; b.time = 0.5f; b.delay = 0.2f; }, button);
		// The start is shifted 640 in x (from 100 to -540), and the top case below is shifted 360
		// in y (from 200 to -160). Each object returns to its place once delay plus time has
		// passed.
		AssertAt(button, -540, 50);
		Engine.Run(0.8f);
		AssertAt(button, 100, 50);
		GameObject fromTop = Obj("Title", null, 0, 200);
		Make<ButtonMovement>(b => { b.yDir = true; b.fromTop = true; b.time = 0.5f; }, fromTop);
		AssertAt(fromTop, 0, -160);
		Engine.Run(0.6f);
		AssertAt(fromTop, 0, 200);
	}

	[Fact]
	public void SlideIn_WithPivotOne_GoesToHalfTheScreen() {
		GameObject button = Obj("Button", null, 100, 50);
		((RectTransform)button.transform).pivot = new Vector2(1, 0.5f);
		Make<ButtonMovement>(b => { b.xDir = true; b.time = 0.5f; }, button);
		// With pivot x 1 and no side flag, the button starts at x 740 and ends at 640 rather than
		// back at 100.
		AssertAt(button, 740, 50);
		Engine.Run(0.6f);
		AssertAt(button, 640, 50);
	}

	/// <summary>
	/// Creates the sixteen frames and uses reflection to fill each Helpobject field with the object
	/// whose name matches the field's name.
	/// </summary>
	Helpobject Story(out GameObject[] frames) {
		string[] names = { "image1", "hanuman1", "hanuman2", "hanuman3", "hanuman4", "ram1", "ram2", "ram3", "ram4", "ram5",
			"helpimage2", "helpimage3", "hanuman5", "hanuman6", "hanuman7", "hanuman8" };
		GameObject[] f = frames = Objs(names);
		return Make<Helpobject>(h => {
			foreach (var field in typeof(Helpobject).GetFields()) {
				field.SetValue(h, f[System.Array.IndexOf(names, field.Name)]);
			}
		});
	}

	[Fact]
	public void Story_SwitchesFramesInTurnAndEndsInTheMenu() {
		GameObject[] frames;
		Story(out frames);
		string Shown() {
			return string.Join(" ", frames.Where(f => f.activeSelf).Select(f => f.name));
		}
		// Frames expected at each time. Each row is run to 0.05 s before its time and checked 0.05
		// s after it.
		var expected = new (float at, string shown)[] {
			(0, "image1 hanuman1"), (2.5f, "image1 ram1"), (9.5f, "image1 hanuman2"), (18, "image1 ram2"),
			(23.5f, "image1 ram3"), (31.5f, "image1 ram4"), (39, "image1 ram5"), (51.5f, "image1 hanuman3"),
			(53, "hanuman3 hanuman4 helpimage2"), (53.45f, "hanuman3 hanuman4 helpimage2 hanuman5"),
			(58.95f, "hanuman3 hanuman4 helpimage3 hanuman6"), (67.45f, "hanuman3 hanuman4 helpimage3 hanuman7"),
			(78.45f, "hanuman3 hanuman4 helpimage3 hanuman8")
		};
		Engine.Step(1f / 60);
		foreach (var (at, shown) in expected) {
			Engine.Run(at - 0.05f - Time.time);
			Engine.Run(0.1f);
			Assert.Equal(shown, Shown());
		}
		// The menu is expected to load between 82.9 and 83 s.
		Engine.Run(82.9f - Time.time);
		Assert.NotEqual("NewMenu", SceneManager.GetActiveScene().name);
		Engine.Run(0.1f);
		Assert.Equal("NewMenu", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void Story_SkipLoadsTheMenuAndTheChainStops() {
		GameObject[] frames;
		Helpobject story = Story(out frames);
		Engine.Run(3);
		// Skip loads the menu. Loading another scene and running past the story's end then shows
		// that the timed chain does not load the menu again.
		story.SkipButton();
		Assert.Equal("NewMenu", SceneManager.GetActiveScene().name);
		SceneManager.LoadScene("Store");
		Engine.Run(85);
		Assert.Equal("Store", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void MenuCharacter_JumpsFreeAndItsFlipPlaysTheHitParticles() {
		GameObject particles = Obj("HitParticles");
		particles.SetActive(false);
		particles.AddComponent<CFX_AutoDestructShuriken>().OnlyDeactivate = true;
		menu.hitParticles = particles;
		// The ring at x 4 puts the character at world (5, 2, 0) when the jump detaches it. It
		// lands at (-2.29, 30, 16.5), and the flip message turns on particles that switch
		// themselves off within 1.1 s.
		GameObject ring = Obj("Ring", null, 4, 0);
		GameObject character = Obj("Character", ring, 1, 2);
		character.AddComponent<MenuCharacter>();
		Engine.Step(1f / 60);
		character.SendMessage("Onjump");
		Assert.Null(character.transform.parent);
		Assert.Equal(new Vector3(5, 2, 0), character.transform.position);
		Engine.Run(0.25f);
		Assert.InRange(character.transform.position.y, 10, 22);
		Engine.Run(0.3f);
		Assert.Equal(new Vector3(-2.29f, 30, 16.5f), character.transform.position);
		character.SendMessage("HitParticleOnFlipHit");
		Assert.True(particles.activeSelf);
		Engine.Run(1.1f);
		Assert.False(particles.activeSelf);
	}

	[Fact]
	public void AutoDestruct_SwitchesOffOrDestroysOnceTheParticlesAreDead() {
		GameObject effect = Obj("Effect");
		effect.SetActive(false);
		effect.AddComponent<CFX_AutoDestructShuriken>().OnlyDeactivate = true;
		GameObject child = Obj("Sparks", effect);
		// A lifetime of 2 keeps the effect on until between 1.6 and 2.1 s, and again after a
		// re-enable. Without OnlyDeactivate, an object with no particle systems is destroyed
		// between 0.6 and 1.1 s.
		child.AddComponent<ParticleSystem>().startLifetime = 2;
		effect.SetActive(true);
		Engine.Run(1.6f);
		Assert.True(effect.activeSelf);
		Engine.Run(0.5f);
		Assert.False(effect.activeSelf);
		effect.SetActive(true);
		Engine.Run(1.6f);
		Assert.True(effect.activeSelf);
		Engine.Run(0.5f);
		Assert.False(effect.activeSelf);
		GameObject burst = Obj("Burst");
		burst.AddComponent<CFX_AutoDestructShuriken>();
		Engine.Run(0.6f);
		Assert.Same(burst, GameObject.Find("Burst"));
		Engine.Run(0.5f);
		Assert.Null(GameObject.Find("Burst"));
	}
}
