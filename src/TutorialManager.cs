/*
 * Runs a fixed sequence of input prompts before combat. Start registers this instance with
 * GameManager and schedules ShowTuto after two seconds. Each ShowTuto call shows the prompt for
 * the current step and advances the counter. ClearTextAndImage hides the prompt, sets tutoDone and
 * schedules the next ShowTuto one second later. At step 7 the completion flag is stored in
 * StaticVariables and PlayerPrefs, and the After coroutine shows two closing messages before
 * calling EnemyManager.SetNext.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class TutorialManager : MonoBehaviour {
	public direcctionForTuto _direction;
	/// <summary>
	/// Step index, cast to direcctionForTuto in ShowTuto, so the enum's numeric values decide the
	/// prompt order; reaching 7 ends the tutorial.
	/// </summary>
	int number = 0;
	public Image _arrow;
	public Image _textBoard;
	public string[] texts;
	public Text textTuto;
	public GameObject perfectBoard;
	/// <summary>
	/// Static, so the value is shared across scenes and instances; every prompt case sets it false
	/// and ClearTextAndImage sets it true.
	/// </summary>
	public static bool tutoDone = false;

	private void Start () {
		GameManager._instance._tutoManager = this;
		// Invoke looks the method up by its name string, so renaming ShowTuto silently stops the
		// tutorial.
		Invoke ("ShowTuto",2);
	}

	/// <summary>
	/// Each message stays for one second, and SetNext is called only after the board is hidden.
	/// </summary>
	IEnumerator After(){
		textTuto.text = "Training Completed";
		_textBoard.enabled = true;
		yield return new WaitForSeconds (1);
		textTuto.text = "Lets Start Fight!!! ";
		_textBoard.enabled = true;
		yield return new WaitForSeconds (1);
		textTuto.text = string.Empty;
		_textBoard.enabled = false;
		EnemyManager._instance.SetNext();
	}

	public void ShowTuto(){
		Debug.Log (number);
		// This check runs before the increment, so number stays at 7 and any later call starts
		// After again.
		if (number == 7) {
			StaticVariables.tutoShown = "true";
			PlayerPrefs.SetString(playerprefsStrings.tutoComplete.ToString(),"true");
			StartCoroutine ("After");
			_arrow.enabled = false;
			return;
		}
		// A value with no matching case changes nothing on screen but still advances number.
		switch((direcctionForTuto)number){
		case direcctionForTuto.tap:
			_direction = direcctionForTuto.tap;
			_arrow.enabled = false;
			tutoDone = false;
			textTuto.text = "Tap On Screen Right ToHit";
			_textBoard.enabled = true;
			break;
		case direcctionForTuto.left:
			_direction = direcctionForTuto.left;
			_arrow.enabled = true;
			// One arrow image is reused: left, leftUp, up and rightUp rotate it about z by 0, -45,
			// -90 and -125 degrees, and right flips it 180 degrees about y.
			_arrow.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, 0));
			textTuto.text = "Swipe Left";
			tutoDone = false;
			_textBoard.enabled = true;
			break;
		case direcctionForTuto.leftUp:
			_direction = direcctionForTuto.leftUp;
			_arrow.enabled = true;
			_arrow.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, -45f));
			textTuto.text = "Swipe LeftUp";
			tutoDone = false;
			_textBoard.enabled = true;
			break;
		case direcctionForTuto.right:
			_direction = direcctionForTuto.right;
			_arrow.enabled = true;
			_arrow.transform.rotation = Quaternion.Euler (new Vector3 (0, 180f, 0));
			textTuto.text = "Swipe Right";
			tutoDone = false;
			_textBoard.enabled = true;
			break;
		case direcctionForTuto.rightUp:
			_direction = direcctionForTuto.rightUp;
			_arrow.enabled = true;
			_arrow.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, -125f));
			textTuto.text = "Swipe RightUp";
			tutoDone = false;
			_textBoard.enabled = true;
			break;
		case direcctionForTuto.up:
			_direction = direcctionForTuto.up;
			_arrow.enabled = true;
			_arrow.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, -90f));
			textTuto.text = "Swipe Up";
			tutoDone = false;
			_textBoard.enabled = true;
			break;
		case direcctionForTuto.tapLeft:
			_direction = direcctionForTuto.tapLeft;
			_arrow.enabled = false;
			tutoDone = false;
			textTuto.text = "Tap On Screen Left ToHit";
			_textBoard.enabled = true;
			// tapLeft is the only step that also asks EnemyManager to set up its next tutorial
			// enemy.
			EnemyManager._instance.SetNextTuto();
			break;
		}
		number++;
	}

	public void ClearTextAndImage(){
		tutoDone = true;
		_arrow.enabled = false;
		textTuto.text = string.Empty;
		_textBoard.enabled = false;
		Invoke ("ShowTuto", 1);

	}

}
