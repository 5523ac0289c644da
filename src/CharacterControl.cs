using UnityEngine;

/// <summary>
/// The player's fighter; LevelsManager puts it and its target at the level's start point.
/// </summary>
public class CharacterControl : MonoBehaviour {
	public static CharacterControl _instance;
	public Vector3 target;

	void Awake () {
		_instance = this;
	}
}
