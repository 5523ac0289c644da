/*
 * Checks ad handling after boot, the menu and store buttons, and the loading screen. Results are
 * read from saved prefs, the active scene, LevelProgress.loadLevelName and the captured console
 * log, where the ad, URL and purchase calls leave their lines.
 */
using Prime31;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : EngineTest {
	/// <summary>
	/// Runs past the two-second menu load, so the first interstitial has already been requested.
	/// </summary>
	GameConfigs Boot() {
		GameConfigs configs = new GameObject("GameConfigs").AddComponent<GameConfigs>();
		Engine.Run(2.1f);
		return configs;
	}

	[Fact]
	public void ShowAd_FirstCallShowsNothingThenShowsTheInterstitialAndRequestsTheNextAfterAMinute() {
		// The isFirstTime value of 1 written at boot makes the first ShowAd show nothing and raise
		// the value to 2. The second call shows the interstitial, and the next one becomes ready
		// between 59.5 and 60.5 s later.
		GameConfigs configs = Boot();
		configs.ShowAd();
		Assert.Equal(2, PlayerPrefs.GetInt("isFirstTime"));
		Assert.True(AdMobAndroid.isInterstitalReady());
		Assert.DoesNotContain("shown", Log);
		configs.ShowAd();
		Assert.Contains("AdMob interstitial shown", Log);
		Assert.False(AdMobAndroid.isInterstitalReady());
		Engine.Run(59.5f);
		Assert.False(AdMobAndroid.isInterstitalReady());
		Engine.Run(1f);
		Assert.True(AdMobAndroid.isInterstitalReady());
	}

	[Fact]
	public void ShowAd_WithoutAReadyInterstitial_ShowsAUnityAd() {
		// With isFirstTime already 2 and no time run, no interstitial is ready, so ShowAd falls
		// back to a Unity Ads video.
		PlayerPrefs.SetInt("isFirstTime", 2);
		new GameObject("GameConfigs").AddComponent<GameConfigs>().ShowAd();
		Assert.Contains("Unity Ads video ad shown", Log);
	}

	[Fact]
	public void ShowAd_WithNoAdsBought_ShowsNone() {
		GameConfigs configs = Boot();
		// Setting NoAdsBuy after boot still blocks both calls.
		PlayerPrefs.SetInt("NoAdsBuy", 1);
		configs.ShowAd();
		configs.ShowAd();
		Assert.DoesNotContain("shown", Log);
	}

	[Fact]
	public void More_OpensTheStorePage() {
		Boot();
		new GameObject("Buttons").AddComponent<ButtonActions>().More();
		Assert.Contains("Open URL https://play.google.com/store/apps/developer?id=Sample+Studio", Log);
	}

	[Theory]
	[InlineData("MenuPlay", "ThemeSelection")]
	[InlineData("Home", "NewMenu")]
	[InlineData("Store", "Store")]
	[InlineData("Settings", "Settings")]
	public void MenuButtons_LoadTheirSceneThroughLoading(string button, string scene) {
		LevelProgress.loadLevelName = null;
		ButtonActions buttons = new GameObject("Buttons").AddComponent<ButtonActions>();
		// Each button is called by name through reflection. It stores its target scene in
		// loadLevelName and opens the Loading scene.
		typeof(ButtonActions).GetMethod(button).Invoke(buttons, null);
		Assert.Equal(scene, LevelProgress.loadLevelName);
		Assert.Equal("Loading", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void MenuPlay_SeedsTheUnlockCountOnlyWhenMissing() {
		// TotalUnlockedLevels is written as 1 only when the key is absent, so a saved 7 survives.
		new GameObject("Buttons").AddComponent<ButtonActions>().MenuPlay();
		Assert.Equal(1, PlayerPrefs.GetInt("TotalUnlockedLevels"));
		PlayerPrefs.SetInt("TotalUnlockedLevels", 7);
		new GameObject("Buttons").AddComponent<ButtonActions>().MenuPlay();
		Assert.Equal(7, PlayerPrefs.GetInt("TotalUnlockedLevels"));
	}

	LevelProgress LoadingScreen(Sprite[] images, GameObject[] texts) {
		return Make<LevelProgress>(p => {
			p.loadingText = Obj("Text").AddComponent<Text>();
			p.ProgressBar = Obj("Bar").AddComponent<Image>();
			p.loadingBG = Obj("Background").AddComponent<Image>();
			p.textDisplay = texts;
			p._images = images;
		});
	}

	[Fact]
	public void Loading_ShowsABackgroundAndATextThenFollowsTheLoadToTheScene() {
		Sprite[] images = { new Sprite(), new Sprite() };
		GameObject[] texts = Objs("Tip1", "Tip2");
		foreach (GameObject text in texts) {
			text.SetActive(false);
		}
		LevelProgress.loadLevelName = null;
		Time.timeScale = 0;
		LevelProgress progress = LoadingScreen(images, texts);
		// Progress advances 0%, 25%, 50% one frame at a time. Meanwhile timeScale is back at 1,
		// exactly one tip is on and the background is one of the given sprites. With loadLevelName
		// null, the target scene is NewMenu.
		Engine.Step(1f / 60);
		Assert.Contains(progress.loadingBG.sprite, images);
		Assert.Single(texts, t => t.activeSelf);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("Loading 0%", progress.loadingText.text);
		Engine.Step(1f / 60);
		Assert.Equal(0.25f, progress.ProgressBar.fillAmount);
		Assert.Equal("Loading 25%", progress.loadingText.text);
		Engine.Step(1f / 60);
		Assert.Equal("Loading 50%", progress.loadingText.text);
		Assert.Equal("", SceneManager.GetActiveScene().name);
		Engine.Run(0.1f);
		Assert.Equal("NewMenu", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void Loading_LoadsTheSceneTheButtonsSet() {
		LevelProgress.loadLevelName = "SS_Level3";
		LoadingScreen(new[] { new Sprite() }, Objs("Tip"));
		Engine.Run(0.2f);
		Assert.Equal("SS_Level3", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void PrivacyPolicy_OpensItsPage() {
		new GameObject("Loading").AddComponent<LevelProgress>().PrivacyPolicy();
		Assert.Contains("Open URL http://studio.example/p/privacy-policy.html", Log);
	}

	[Fact]
	public void StoreButtons_StayUnpaid() {
		// The purchase buttons log unpaid purchases and leave NoAdsBuy unset and
		// TotalUnlockedLevels at its saved 3.
		PlayerPrefs.SetInt("TotalUnlockedLevels", 3);
		ButtonActions buttons = new GameObject("Store").AddComponent<ButtonActions>();
		buttons.NoAds();
		buttons.Unlockalllevels();
		buttons.UnlockAllRings();
		Assert.Contains("purchase of com.hanuman.ravana.tiger.real.war.noads was not paid", Log);
		Assert.Contains("purchase of com.hanuman.ravana.tiger.real.war.unlocklevels was not paid", Log);
		Assert.Contains("unlock rings", Log);
		Assert.False(PlayerPrefs.HasKey("NoAdsBuy"));
		Assert.Equal(3, PlayerPrefs.GetInt("TotalUnlockedLevels"));
	}
}
