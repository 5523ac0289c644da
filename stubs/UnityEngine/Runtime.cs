// Stand-in for Unity's runtime services used by the game: Time, Screen, Random, Debug,
// PlayerPrefs (in memory), Application, AudioListener and the coroutine yield types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine.SceneManagement;

namespace UnityEngine {

	public static class Time {
		public static float time {
			get { return (float)Engine.now; }
		}

		public static float deltaTime { get; internal set; }

		public static float timeScale { get; set; } = 1f;
	}

	/// <summary>
	/// A fixed window.
	/// </summary>
	public static class Screen {
		public static int width {
			get { return 1280; }
		}

		public static int height {
			get { return 720; }
		}
	}

	public static class Random {
		static readonly System.Random random = new System.Random();

		/// <summary>
		/// max is excluded.
		/// </summary>
		public static int Range(int min, int max) {
			return max <= min ? min : random.Next(min, max);
		}

		public static float Range(float min, float max) {
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	/// <summary>
	/// Prints each message with the game time it was logged at.
	/// </summary>
	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine("[" + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + " s] " + message);
		}
	}

	/// <summary>
	/// Kept in memory for the run. A missing key reads as 0 or "".
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) {
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		public static string GetString(string key) {
			object value;
			return values.TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static void SetString(string key, string value) {
			values[key] = value;
		}

		public static bool HasKey(string key) {
			return values.ContainsKey(key);
		}

		public static void DeleteAll() {
			values.Clear();
		}
	}

	public static class Application {
		public static void LoadLevel(string name) {
			SceneManager.LoadScene(name);
		}

		/// <summary>
		/// Progress rises a quarter each frame; at 1 the scene loads.
		/// </summary>
		public static AsyncOperation LoadLevelAsync(string name) {
			AsyncOperation load = new AsyncOperation { sceneName = name };
			Engine.loads.Add(load);
			return load;
		}

		/// <summary>
		/// Nothing is opened: the URL is logged.
		/// </summary>
		public static void OpenURL(string url) {
			Debug.Log("Open URL " + url);
		}
	}

	public static class AudioListener {
		public static float volume { get; set; } = 1f;
	}

	public class YieldInstruction {
	}

	public sealed class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction {
	}

	public class AsyncOperation : YieldInstruction {
		internal string sceneName;

		public float progress { get; internal set; }

		public bool isDone { get; internal set; }
	}

	public sealed class Coroutine : YieldInstruction {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object wait;
		internal int frame;
		internal double until;
	}
}
