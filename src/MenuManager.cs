using UnityEngine;

/// <summary>
/// The menu scene's hub: the page on show, and the hit particles the menu character's flip plays.
/// </summary>
public class MenuManager : MonoBehaviour {
	public static MenuManager _instance;
	public Pages _currentPage;
	// Carries CFX_AutoDestructShuriken, which switches it off again when its particles are dead.
	public GameObject hitParticles;

	void Awake () {
		_instance = this;
	}

	public void HitParticles () {
		hitParticles.SetActive (true);
	}
}
