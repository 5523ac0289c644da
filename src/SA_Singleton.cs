/*
 * Lazy per-type singleton: Instance returns the cached T, otherwise the first T found in the
 * scene, otherwise a new GameObject named after the type with T added.
 */
using UnityEngine;

public abstract class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour {

	private static T _instance;
	private static bool applicationIsQuitting = false;


	[System.Obsolete ("instance is deprectaed, plase use Instance instaed")]
	public static T instance {
		get {
			return Instance;
		}
	}
	
	public static T Instance {
		get {	
			if (applicationIsQuitting) {
				return null;
			}

			if (_instance == null) {
				_instance = FindObjectOfType(typeof(T)) as T;
				if(_instance == null) {
					_instance = new GameObject().AddComponent<T>();
					_instance.gameObject.name = _instance.GetType().Name;
				}
			}
		
			return _instance;	
		}
	}

	public static bool HasInstance {
		get {
			return !IsDestroyed;
		}
	}

	public static bool IsDestroyed {
		get {
			if(_instance == null) {
				return true;
			} 

			return false;
		}
	}


	/// <summary>
	/// Destroying any instance, not only quitting, sets applicationIsQuitting, and from then on
	/// Instance returns null for that type for the rest of the run.
	/// </summary>
	protected virtual void OnDestroy()  {
		_instance = null;
		applicationIsQuitting = true;
		
	}


	protected virtual void OnApplicationQuit ()	{
		_instance = null;
		applicationIsQuitting = true;
	}


}
