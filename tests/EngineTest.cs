using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a clean world: no objects, time 0, no saved prefs, and the log captured.
/// </summary>
public abstract class EngineTest : IDisposable {
	readonly StringWriter log = new StringWriter();
	readonly TextWriter console = Console.Out;

	protected EngineTest() {
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		Console.SetOut(log);
	}

	public void Dispose() {
		Console.SetOut(console);
	}

	protected string Log {
		get { return log.ToString(); }
	}

	/// <summary>
	/// A UI object laid out as a scene holds it, at (x, y) under the parent.
	/// </summary>
	protected static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0) {
		GameObject go = new GameObject(name, typeof(RectTransform));
		if (parent != null) {
			go.transform.parent = parent.transform;
		}
		go.transform.localPosition = new Vector3(x, y, 0);
		return go;
	}

	protected static GameObject[] Objs(params string[] names) {
		return names.Select(n => Obj(n)).ToArray();
	}

	/// <summary>
	/// A scene component: its fields are set while its object is still off, as the scene file
	/// holds them, and then the object is switched on.
	/// </summary>
	protected static T Make<T>(Action<T> setup = null, GameObject on = null) where T : Component {
		GameObject go = on ?? Obj(typeof(T).Name);
		go.SetActive(false);
		T component = go.AddComponent<T>();
		if (setup != null) {
			setup(component);
		}
		go.SetActive(true);
		return component;
	}

	protected static void AssertAt(GameObject go, float x, float y) {
		Assert.Equal(new Vector3(x, y, 0), go.transform.localPosition);
	}
}
