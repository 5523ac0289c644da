using UnityEngine;

/// <summary>
/// Brings the enemies into the level: the training enemy during the tutorial, then the level's
/// enemies one by one.
/// </summary>
public class EnemyManager : MonoBehaviour {
	public static EnemyManager _instance;
	public GameObject tutoEnemy;
	public GameObject[] enemies;
	int nextEnemy = 0;

	void Awake () {
		_instance = this;
	}

	public void SetNextTuto () {
		tutoEnemy.SetActive (true);
	}

	/// <summary>
	/// Takes the training enemy out and brings in the next enemy of the list, one more each call.
	/// </summary>
	public void SetNext () {
		tutoEnemy.SetActive (false);
		enemies [nextEnemy].SetActive (true);
		nextEnemy++;
	}
}
