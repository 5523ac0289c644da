/*
 * Drives the in-game HUD. Start hides the result panels, clears the star images, empties the score
 * bar and applies the stored sound setting. Update copies score, hits and target from GameManager
 * every frame. OnSoundClick toggles the audio and keeps StaticVariables.soundVal in step with it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class UiManager : MonoBehaviour {
	public Image playerHealth;
	public Image scoreBarDown;
	public ForMenuAnimations levelComplete;
	public ForMenuAnimations levelFail;
	public Text score;
	public Text hits;
	public Text target;
	public Image[] stars;
	public Image[] levelCompleteStars;
	public GameObject playAreaUi;
	public GameObject pauseUi;
	public GameObject exitUi;
	public GameObject storyUi;
	public Text levlCompTarget;
	public Text levlCompTime;
	public Text levelCompHits;
	public Text levelCompreward; 
	public GameObject[] levelsStartText;
	public Text targetTextforLevelstart;
	public Text totalScoreVal;
	public Image[]_allImages;
	public Image soundTarget;
	public Sprite soundOff;
	public Sprite soundOn;
	void Start () {
		levelComplete.gameObject.SetActive (false);
		levelFail.gameObject.SetActive (false);
		playAreaUi.gameObject.SetActive (true);
		// Both loops expect at least three entries in stars and levelCompleteStars; shorter arrays
		// throw IndexOutOfRangeException.
		for (int i = 0; i < 3; i++) {
			stars [i].enabled = false;
		}

		for (int i = 0; i < 3; i++) {
			levelCompleteStars [i].enabled = false;
		}
		scoreBarDown.fillAmount = 0;
		if (StaticVariables.selectedLevel % 5 == 0) {
			storyUi.SetActive (false);
		} else {
			storyUi.SetActive (false);
		}
		// soundVal true means muted: volume 0 with the soundOn sprite. False plays at full volume
		// with soundOff.
		if (!StaticVariables.soundVal) {
			AudioListener.volume = 1;
			soundTarget.sprite = soundOff;
		} else {
			AudioListener.volume = 0;
			soundTarget.sprite = soundOn;
		}
	} 


	public void OnSoundClick(){
		// The toggle reads the live listener volume rather than soundVal, so any nonzero volume
		// counts as on and becomes 0.
		if (AudioListener.volume == 0) {
			AudioListener.volume = 1;
			soundTarget.sprite = soundOff;
			StaticVariables.soundVal = false;
		} else {
			AudioListener.volume = 0;
			soundTarget.sprite = soundOn;
			StaticVariables.soundVal = true;
		}
	}

	void Update () {
		score.text = GameManager._instance.currentScore.ToString();
		hits.text = "Hits :  "+ GameManager._instance.currentHits.ToString();
		target.text = "Target :  "+ GameManager._instance.currentTargetCount.ToString();

	}



}
