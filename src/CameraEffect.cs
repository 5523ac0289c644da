using UnityEngine;

/// <summary>
/// The level camera; LevelsManager places it at the level's camera anchor.
/// </summary>
public class CameraEffect : MonoBehaviour {
	public static CameraEffect _instance;

	void Awake () {
		_instance = this;
	}
}
