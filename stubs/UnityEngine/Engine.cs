// Stand-in host for the Unity player loop: it runs frames for the game's scripts. Not part of
// Unity's API; the start program and the tests drive the game through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.SceneManagement;

namespace UnityEngine {

	public static class Engine {
		/// <summary>
		/// Slack for comparing due times with a clock that adds up float frame times.
		/// </summary>
		const double Slack = 1e-5;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal static double now;
		static int frame;
		static long order;

		/// <summary>
		/// One frame: Start for behaviours that have not started, Update for all, then time moves on
		/// and due Invokes, scene loads and coroutines run; WaitForEndOfFrame ones come last.
		/// </summary>
		public static void Step(float dt) {
			frame++;
			foreach (MonoBehaviour behaviour in Running().Where(b => !b.started)) {
				if (Runs(behaviour)) {
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in Running().Where(b => b.started)) {
				if (Runs(behaviour)) {
					Call(behaviour, "Update");
				}
			}
			Time.deltaTime = dt * Time.timeScale;
			now += Time.deltaTime;
			for (Invocation due = NextDue(); due != null; due = NextDue()) {
				invocations.Remove(due);
				if (!due.owner.destroyed) {
					Call(due.owner, due.method);
				}
			}
			foreach (AsyncOperation load in loads.ToList()) {
				load.progress = Math.Min(1f, load.progress + 0.25f);
				if (load.progress >= 1f) {
					loads.Remove(load);
					load.isDone = true;
					LoadScene(load.sceneName);
				}
			}
			foreach (Coroutine routine in coroutines.ToList()) {
				if (coroutines.Contains(routine) && !(routine.wait is WaitForEndOfFrame) && Ready(routine)) {
					Resume(routine);
				}
			}
			foreach (Coroutine routine in coroutines.ToList()) {
				if (coroutines.Contains(routine) && routine.wait is WaitForEndOfFrame) {
					Resume(routine);
				}
			}
		}

		/// <summary>
		/// Steps frames of 1/60 s for this many seconds, without waiting on the clock.
		/// </summary>
		public static void Run(float seconds) {
			for (int i = (int)Math.Round(seconds * 60); i > 0; i--) {
				Step(1f / 60f);
			}
		}

		/// <summary>
		/// Destroys every object and puts time, time scale, the scene and the ad stand-in back to
		/// their start.
		/// </summary>
		public static void Reset() {
			DestroyObjects(objects.Where(g => g.transform.parent == null).ToList());
			invocations.Clear();
			coroutines.Clear();
			loads.Clear();
			now = 0;
			frame = 0;
			Time.deltaTime = 0;
			Time.timeScale = 1;
			SceneManager.activeScene = "";
			Prime31.AdMobAndroid.Reset();
		}

		static List<MonoBehaviour> Running() {
			return objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
		}

		static bool Runs(MonoBehaviour behaviour) {
			return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}

		static Invocation NextDue() {
			return invocations.Where(i => i.time <= now + Slack).OrderBy(i => i.time).ThenBy(i => i.order).FirstOrDefault();
		}

		internal static void Schedule(MonoBehaviour owner, string method, float delay) {
			invocations.Add(new Invocation { owner = owner, method = method, time = now + delay, order = order++ });
		}

		/// <summary>
		/// Calls a parameterless method found by name, private ones and those of base classes
		/// included; a missing method is skipped, as Unity does.
		/// </summary>
		internal static object Call(Component target, string name) {
			MethodInfo method;
			if (!methods.TryGetValue((target.GetType(), name), out method)) {
				for (Type type = target.GetType(); method == null && type != null; type = type.BaseType) {
					method = type.GetMethod(name, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				}
				methods[(target.GetType(), name)] = method;
			}
			try {
				return method == null ? null : method.Invoke(target, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		internal static void Enable(Component component) {
			if (component.destroyed || !component.gameObject.activeInHierarchy) {
				return;
			}
			if (!component.awoken) {
				component.awoken = true;
				Call(component, "Awake");
			}
			if (Enabled(component)) {
				Call(component, "OnEnable");
			}
		}

		/// <summary>
		/// Components that are not behaviours are always on.
		/// </summary>
		static bool Enabled(Component component) {
			return !(component is Behaviour) || ((Behaviour)component).enabled;
		}

		internal static void Deactivate(GameObject go) {
			foreach (Component component in go.components.ToList()) {
				if (Enabled(component)) {
					Call(component, "OnDisable");
				}
			}
			coroutines.RemoveAll(c => c.owner.gameObject == go);
		}

		/// <summary>
		/// Like a scene unload: every object that goes gets OnDisable before any gets OnDestroy.
		/// </summary>
		internal static void DestroyObjects(IEnumerable<GameObject> roots) {
			List<GameObject> doomed = roots.SelectMany(r => r.Subtree()).ToList();
			doomed.Where(g => g.activeInHierarchy).ToList().ForEach(Deactivate);
			foreach (GameObject go in doomed) {
				foreach (Component component in go.components.ToList()) {
					DestroyComponent(component, false);
				}
				go.destroyed = true;
				objects.Remove(go);
			}
			foreach (GameObject root in roots.Where(r => r.transform.parent != null)) {
				root.transform.parent.children.Remove(root.transform);
			}
		}

		internal static void DestroyComponent(Component component, bool disable) {
			if (disable && component.gameObject.activeInHierarchy && Enabled(component)) {
				Call(component, "OnDisable");
			}
			if (component.awoken) {
				Call(component, "OnDestroy");
			}
			component.destroyed = true;
			component.gameObject.components.Remove(component);
			coroutines.RemoveAll(c => c.owner == component);
		}

		/// <summary>
		/// Destroys every root object that DontDestroyOnLoad did not keep and makes the scene active.
		/// The scene's own objects are not built here.
		/// </summary>
		internal static void LoadScene(string sceneName) {
			DestroyObjects(objects.Where(g => g.transform.parent == null && !g.keptOnLoad).ToList());
			SceneManager.activeScene = sceneName;
			Debug.Log("Loaded scene " + sceneName);
		}

		/// <summary>
		/// Runs the routine to its first yield at once, as Unity does.
		/// </summary>
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine) {
			Coroutine coroutine = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(coroutine);
			Resume(coroutine);
			return coroutine;
		}

		static void Resume(Coroutine coroutine) {
			if (!coroutine.routine.MoveNext()) {
				coroutines.Remove(coroutine);
				return;
			}
			coroutine.wait = coroutine.routine.Current;
			coroutine.frame = frame;
			WaitForSeconds seconds = coroutine.wait as WaitForSeconds;
			coroutine.until = seconds == null ? 0 : now + seconds.seconds;
		}

		static bool Ready(Coroutine coroutine) {
			if (coroutine.wait is WaitForSeconds) {
				return now + Slack >= coroutine.until;
			}
			if (coroutine.wait is AsyncOperation) {
				return ((AsyncOperation)coroutine.wait).isDone;
			}
			return frame > coroutine.frame;
		}

		class Invocation {
			public MonoBehaviour owner;
			public string method;
			public double time;
			public long order;
		}
	}
}
