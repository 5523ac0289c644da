/*
 * Creates a GameConfigs object in an empty world and checks its start-up timing: the interstitial
 * request at one second and the menu scene at two. Two further cases check that NoAdsBuy blocks
 * the request and that an existing isFirstTime value is kept.
 */
using Prime31;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class BootTests : EngineTest {
	[Fact]
	public void Boot_RequestsInterstitialAtOneSecondAndLoadsMenuAtTwo() {
		GameConfigs configs = new GameObject("GameConfigs").AddComponent<GameConfigs>();
		// Running 0.95 s and then 0.1 s brackets the one-second mark, so the interstitial has to
		// become ready between the two runs.
		Engine.Run(0.95f);
		Assert.False(AdMobAndroid.isInterstitalReady());
		Engine.Run(0.1f);
		Assert.True(AdMobAndroid.isInterstitalReady());
		Assert.NotEqual("NewMenu", SceneManager.GetActiveScene().name);
		Engine.Run(1f);
		Assert.Equal("NewMenu", SceneManager.GetActiveScene().name);
		// The object is expected to survive the load into NewMenu and to be the static mee.
		Assert.Same(configs.gameObject, GameObject.Find("GameConfigs"));
		Assert.Same(configs, GameConfigs.mee);
		Assert.Equal(1, PlayerPrefs.GetInt("isFirstTime"));
	}

	[Fact]
	public void Boot_WithNoAdsBought_RequestsNoInterstitial() {
		PlayerPrefs.SetInt("NoAdsBuy", 1);
		new GameObject("GameConfigs").AddComponent<GameConfigs>();
		Engine.Run(2.5f);
		Assert.False(AdMobAndroid.isInterstitalReady());
		Assert.Equal("NewMenu", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void Boot_KeepsAnEarlierFirstTimeFlag() {
		PlayerPrefs.SetInt("isFirstTime", 2);
		new GameObject("GameConfigs").AddComponent<GameConfigs>();
		Engine.Step(1f / 60);
		Assert.Equal(2, PlayerPrefs.GetInt("isFirstTime"));
	}
}
