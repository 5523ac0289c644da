using UnityEngine;

/// <summary>
/// The level scene's hub: the level and training managers register here, and the HUD reads the
/// score, hits and target from it.
/// </summary>
public class GameManager : MonoBehaviour {
	public static GameManager _instance;
	public LevelsManager _levelManager;
	public TutorialManager _tutoManager;
	public int currentScore;
	public int currentHits;
	public int currentTargetCount;

	void Awake () {
		_instance = this;
	}
}
