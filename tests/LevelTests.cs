/*
 * Builds level-scene objects with Make and checks four things: how level start-up reads and writes
 * saved progress, where it puts the camera and player, how the tutorial script runs step by step,
 * and how the in-game HUD behaves. Each helper sets the fields a scene would hold before switching
 * the object on. It then steps one frame so start-time code has run before the asserts.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : EngineTest {
	[Fact]
	public void UnlockSetter_FirstRunWritesTheStartingProgress() {
		Make<UnlockSetter>();
		// With no keys saved, the first run writes a twenty-digit star string, one level, only the
		// first jacket owned and tattoo 5, and copies them into StaticVariables.
		Assert.Equal("00000000000000000000", PlayerPrefs.GetString("unlockedStars"));
		Assert.Equal(1, PlayerPrefs.GetInt("unlockedLevls"));
		Assert.Equal("10000", PlayerPrefs.GetString("unlockedJackets"));
		Assert.Equal("00000", PlayerPrefs.GetString("unlockedTatoos"));
		Assert.Equal(5, PlayerPrefs.GetInt("currentSelectedTatoo"));
		Assert.Equal("false", PlayerPrefs.GetString("tutoComplete"));
		Assert.Equal("false", PlayerPrefs.GetString("IntroTextShown"));
		Assert.Equal("00000000000000000000", StaticVariables.unlockedStars);
		Assert.Equal(1, StaticVariables.unlockedLevels);
		Assert.Equal("10000", StaticVariables.unlockedJackets);
		Assert.Equal(5, StaticVariables.currenttattoo);
		Assert.Equal("false", StaticVariables.tutoShown);
	}

	[Fact]
	public void UnlockSetter_LaterRunsKeepTheSavedProgress() {
		PlayerPrefs.SetString("unlockedStars", "32100000000000000000");
		PlayerPrefs.SetInt("unlockedLevls", 4);
		PlayerPrefs.SetInt("totalScore", 950);
		PlayerPrefs.SetInt("FatEnemyDeadCount", 3);
		PlayerPrefs.SetString("tutoComplete", "true");
		Make<UnlockSetter>();
		Assert.Equal("32100000000000000000", StaticVariables.unlockedStars);
		Assert.Equal(4, StaticVariables.unlockedLevels);
		Assert.Equal(950, StaticVariables.totalScore);
		Assert.Equal(3, StaticVariables.currentFatEnemyDead);
		Assert.Equal("true", StaticVariables.tutoShown);
		// The saved prefs hold no tattoo, and here currenttattoo is expected to be 0 rather than
		// the first-run 5; IntroTextShown is not written on this path.
		Assert.Equal(0, StaticVariables.currenttattoo);
		Assert.False(PlayerPrefs.HasKey("IntroTextShown"));
	}

	/// <summary>
	/// Sets up GameManager, CameraEffect and CharacterControl, five level roots and start points,
	/// and a tutorial object. The level roots and tutorial start switched off. A camera rig holds
	/// two anchors, and selectedCam picks index 1.
	/// </summary>
	LevelsManager Level(out GameObject[] levels, out GameObject[] starts, out GameObject tutorial, out GameObject anchor) {
		GameManager game = Make<GameManager>();
		Make<CameraEffect>();
		Make<CharacterControl>();
		GameObject rig = Obj("Rig", null, 5, 0);
		// The rig sits at x 5 and is turned 90 degrees about y, so the anchor's local (2, 3, 0)
		// maps to world (5, 3, -2), the position the camera test expects.
		rig.transform.localRotation = Quaternion.Euler(0, 90, 0);
		GameObject[] anchors = { Obj("Cam0", rig), Obj("Cam1", rig, 2, 3) };
		anchors[1].transform.localRotation = Quaternion.Euler(20, 0, 0);
		anchor = anchors[1];
		GameObject[] l = levels = Objs("L0", "L1", "L2", "L3", "L4");
		// Start point i sits at (i * 10, 1, 0), so level index 2 puts the player at (20, 1, 0).
		GameObject[] s = starts = Enumerable.Range(0, 5).Select(i => Obj("Start" + i, null, i * 10, 1)).ToArray();
		GameObject t = tutorial = Obj("Tutorial");
		foreach (GameObject go in levels.Append(tutorial)) {
			go.SetActive(false);
		}
		LevelsManager manager = Make<LevelsManager>(m => {
			m.levls = l; m.startPos = s; m.camPos = anchors; m.tutoreialObj = t; m.selectedCam = 1;
		});
		Engine.Step(1f / 60);
		Assert.Same(manager, game._levelManager);
		return manager;
	}

	[Fact]
	public void LevelsManager_PlacesCameraAndPlayerAndShowsTheTutorialLevelAtOnce() {
		// A selectedLevel of 7 is expected to show levels[2] and the start point at (20, 1, 0),
		// index 2 of the five.
		StaticVariables.selectedLevel = 7;
		StaticVariables.tutoShown = "false";
		GameObject[] levels, starts;
		GameObject tutorial, anchor;
		Level(out levels, out starts, out tutorial, out anchor);
		Transform camera = CameraEffect._instance.transform;
		// The camera is expected to leave the rig and take the anchor's world pose. Rotations are
		// compared with the Quaternion == operator, which tolerates tiny float error.
		Assert.Null(camera.parent);
		Assert.Equal(anchor.transform.position, camera.position);
		Assert.Equal(new Vector3(5, 3, -2), camera.position);
		Assert.True(anchor.transform.rotation == camera.rotation);
		Assert.Equal(new Vector3(20, 1, 0), CharacterControl._instance.transform.position);
		Assert.Equal(new Vector3(20, 1, 0), CharacterControl._instance.target);
		Assert.True(levels[2].activeSelf);
		Assert.True(tutorial.activeSelf);
	}

	[Fact]
	public void LevelsManager_WithTheTutorialSeen_ShowsTheLevelAfterThreeSeconds() {
		StaticVariables.selectedLevel = 3;
		StaticVariables.tutoShown = "true";
		GameObject[] levels, starts;
		GameObject tutorial, anchor;
		Level(out levels, out starts, out tutorial, out anchor);
		// With the tutorial already seen, the level stays hidden until three seconds: 2.9 s is
		// before that mark and 3.1 s after. The tutorial object stays off.
		Engine.Run(2.9f);
		Assert.False(levels[3].activeSelf);
		Engine.Run(0.2f);
		Assert.True(levels[3].activeSelf);
		Assert.False(tutorial.activeSelf);
	}

	[Fact]
	public void Training_WalksTheStepsThenBringsInTheFirstEnemy() {
		PlayerPrefs.SetString("tutoComplete", "false");
		GameManager game = Make<GameManager>();
		GameObject[] enemies = Objs("TutoEnemy", "Enemy1", "Enemy2");
		foreach (GameObject enemy in enemies) {
			enemy.SetActive(false);
		}
		EnemyManager enemyManager = Make<EnemyManager>(e => { e.tutoEnemy = enemies[0]; e.enemies = enemies.Skip(1).ToArray(); });
		TutorialManager tutorial = Make<TutorialManager>(t => {
			t._arrow = Obj("Arrow").AddComponent<Image>();
			t._textBoard = Obj("Board").AddComponent<Image>();
			t.textTuto = Obj("Text").AddComponent<Text>();
		});
		tutorial._textBoard.enabled = false;
		// The first prompt comes at two seconds. At 1.9 s the board is still off; at 2.1 s it
		// shows the tap prompt without the arrow.
		Engine.Run(1.9f);
		Assert.Same(tutorial, game._tutoManager);
		Assert.False(tutorial._textBoard.enabled);
		Engine.Run(0.2f);
		Assert.Equal(direcctionForTuto.tap, tutorial._direction);
		Assert.Equal("Tap On Screen Right ToHit", tutorial.textTuto.text);
		Assert.True(tutorial._textBoard.enabled);
		Assert.False(tutorial._arrow.enabled);
		// Each swipe step is listed with its text and its arrow rotation as Euler (0, y, z)
		// degrees.
		var steps = new[] {
			(direcctionForTuto.left, "Swipe Left", 0f, 0f),
			(direcctionForTuto.leftUp, "Swipe LeftUp", 0f, -45f),
			(direcctionForTuto.right, "Swipe Right", 180f, 0f),
			(direcctionForTuto.rightUp, "Swipe RightUp", 0f, -125f),
			(direcctionForTuto.up, "Swipe Up", 0f, -90f)
		};
		foreach (var (direction, text, y, z) in steps) {
			// ClearTextAndImage sets the static tutoDone flag, hides the board and empties the
			// text. The next step appears 1.05 s later.
			tutorial.ClearTextAndImage();
			Assert.True(TutorialManager.tutoDone);
			Assert.False(tutorial._textBoard.enabled);
			Assert.Equal("", tutorial.textTuto.text);
			Engine.Run(1.05f);
			Assert.Equal(direction, tutorial._direction);
			Assert.Equal(text, tutorial.textTuto.text);
			Assert.True(tutorial._arrow.enabled);
			Assert.True(Quaternion.Euler(0, y, z) == tutorial._arrow.transform.rotation);
		}
		tutorial.ClearTextAndImage();
		Engine.Run(1.05f);
		Assert.Equal("Tap On Screen Left ToHit", tutorial.textTuto.text);
		Assert.False(tutorial._arrow.enabled);
		Assert.True(enemies[0].activeSelf);
		tutorial.ClearTextAndImage();
		Engine.Run(1.05f);
		// After the left-tap step, completion is saved both to prefs and to StaticVariables. Two
		// one-second steps then lead to the fight text and to a cleared board, with the tutorial
		// enemy off and the first listed enemy on.
		Assert.Equal("true", PlayerPrefs.GetString("tutoComplete"));
		Assert.Equal("true", StaticVariables.tutoShown);
		Assert.Equal("Training Completed", tutorial.textTuto.text);
		Engine.Run(1f);
		Assert.Equal("Lets Start Fight!!! ", tutorial.textTuto.text);
		Assert.True(tutorial._textBoard.enabled);
		Assert.False(enemies[1].activeSelf);
		Engine.Run(1f);
		Assert.Equal("", tutorial.textTuto.text);
		Assert.False(tutorial._textBoard.enabled);
		Assert.False(enemies[0].activeSelf);
		Assert.True(enemies[1].activeSelf);
		Assert.False(enemies[2].activeSelf);
		// SetNext moves on to the next entry of the enemies array.
		enemyManager.SetNext();
		Assert.True(enemies[2].activeSelf);
	}

	/// <summary>
	/// Pages with empty button and text arrays keep the HUD's level-end pages small. The separate
	/// on and off sprite objects let the sprite asserts tell them apart.
	/// </summary>
	UiManager Hud(GameManager game) {
		ForMenuAnimations[] pages = new[] { Pages.levelComplete, Pages.levelFail }.Select(p => Make<ForMenuAnimations>(f => {
			f._page = p; f.buttons = new GameObject[0]; f.texts = new GameObject[0];
		})).ToArray();
		return Make<UiManager>(u => {
			u.levelComplete = pages[0];
			u.levelFail = pages[1];
			u.scoreBarDown = Obj("ScoreBar").AddComponent<Image>();
			u.stars = Enumerable.Range(0, 3).Select(i => Obj("Star").AddComponent<Image>()).ToArray();
			u.levelCompleteStars = Enumerable.Range(0, 3).Select(i => Obj("Star").AddComponent<Image>()).ToArray();
			u.playAreaUi = Obj("PlayArea");
			u.storyUi = Obj("Story");
			u.score = Obj("Score").AddComponent<Text>();
			u.hits = Obj("Hits").AddComponent<Text>();
			u.target = Obj("Target").AddComponent<Text>();
			u.soundTarget = Obj("Sound").AddComponent<Image>();
			u.soundOn = new Sprite();
			u.soundOff = new Sprite();
		});
	}

	[Fact]
	public void Hud_StartsCleanShowsTheScoresAndTogglesSound() {
		// The counts set on GameManager show in the HUD texts after one frame, and a changed score
		// shows on the next frame.
		GameManager game = Make<GameManager>(g => { g.currentScore = 120; g.currentHits = 4; g.currentTargetCount = 10; });
		StaticVariables.soundVal = true;
		UiManager hud = Hud(game);
		Engine.Step(1f / 60);
		Assert.False(hud.levelComplete.gameObject.activeSelf);
		Assert.False(hud.levelFail.gameObject.activeSelf);
		Assert.All(hud.stars.Concat(hud.levelCompleteStars), s => Assert.False(s.enabled));
		Assert.Equal(0, hud.scoreBarDown.fillAmount);
		Assert.False(hud.storyUi.activeSelf);
		// With soundVal true the listener is muted and the soundOn sprite is shown. Each
		// OnSoundClick flips soundVal, the volume and the sprite together.
		Assert.Equal(0, AudioListener.volume);
		Assert.Same(hud.soundOn, hud.soundTarget.sprite);
		Assert.Equal("120", hud.score.text);
		Assert.Equal("Hits :  4", hud.hits.text);
		Assert.Equal("Target :  10", hud.target.text);
		game.currentScore = 135;
		Engine.Step(1f / 60);
		Assert.Equal("135", hud.score.text);
		hud.OnSoundClick();
		Assert.Equal(1, AudioListener.volume);
		Assert.Same(hud.soundOff, hud.soundTarget.sprite);
		Assert.False(StaticVariables.soundVal);
		hud.OnSoundClick();
		Assert.Equal(0, AudioListener.volume);
		Assert.True(StaticVariables.soundVal);
	}

	[Fact]
	public void Hud_WithSoundOn_StartsAudible() {
		// With soundVal false the HUD starts at full volume with the soundOff sprite.
		StaticVariables.soundVal = false;
		UiManager hud = Hud(Make<GameManager>());
		Engine.Step(1f / 60);
		Assert.Equal(1, AudioListener.volume);
		Assert.Same(hud.soundOff, hud.soundTarget.sprite);
	}
}
