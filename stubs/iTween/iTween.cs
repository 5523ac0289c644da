// Stand-in for the iTween tween plug-in: MoveTo, MoveFrom, ScaleTo, ScaleFrom and RotateTo, run in
// game time by a component on the tweened object. Only the keys the game passes are read.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType {
		linear,
		easeOutBack
	}

	enum Kind {
		Move,
		Scale,
		Rotate
	}

	Kind kind;
	readonly float?[] axes = new float?[3];
	float time = 1f;
	float delay;
	bool isLocal;
	EaseType easeType;
	float startTime;
	bool running;
	Vector3 from;
	Vector3 to;

	public static Hashtable Hash(params object[] args) {
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) {
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) {
		Launch(target, args, Kind.Move, false);
	}

	public static void MoveFrom(GameObject target, Hashtable args) {
		Launch(target, args, Kind.Move, true);
	}

	public static void ScaleTo(GameObject target, Hashtable args) {
		Launch(target, args, Kind.Scale, false);
	}

	public static void ScaleFrom(GameObject target, Hashtable args) {
		Launch(target, args, Kind.Scale, true);
	}

	public static void RotateTo(GameObject target, Hashtable args) {
		Launch(target, args, Kind.Rotate, false);
	}

	/// <summary>
	/// Replaces a tween of the same kind still running on the object. A From tween sets the given
	/// values at once and heads back to where the object was; a To tween reads where it starts
	/// from when its delay is over.
	/// </summary>
	static void Launch(GameObject target, Hashtable args, Kind kind, bool fromGiven) {
		foreach (iTween other in target.GetComponents<iTween>()) {
			if (other.kind == kind) {
				Destroy(other);
			}
		}
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.startTime = Time.time;
		foreach (DictionaryEntry entry in args) {
			string key = ((string)entry.Key).ToLowerInvariant();
			int axis = "xyz".IndexOf(key);
			if (key.Length == 1 && axis >= 0) {
				tween.axes[axis] = Convert.ToSingle(entry.Value);
			} else if (key == "time") {
				tween.time = Convert.ToSingle(entry.Value);
			} else if (key == "delay") {
				tween.delay = Convert.ToSingle(entry.Value);
			} else if (key == "islocal") {
				tween.isLocal = (bool)entry.Value;
			} else if (key == "easetype") {
				tween.easeType = (EaseType)entry.Value;
			}
		}
		if (fromGiven) {
			tween.to = tween.Current();
			tween.from = tween.Given(tween.to);
			tween.Apply(tween.from);
			tween.running = true;
		}
	}

	void Update() {
		float elapsed = Time.time - startTime - delay;
		if (elapsed < 0) {
			return;
		}
		if (!running) {
			from = Current();
			to = Given(from);
			running = true;
		}
		if (elapsed >= time) {
			Apply(to);
			Destroy(this);
			return;
		}
		float t = Ease(elapsed / time);
		if (kind == Kind.Rotate) {
			Apply(new Vector3(Clerp(from.x, to.x, t), Clerp(from.y, to.y, t), Clerp(from.z, to.z, t)));
		} else {
			Apply(from + (to - from) * t);
		}
	}

	Vector3 Given(Vector3 value) {
		return new Vector3(axes[0] ?? value.x, axes[1] ?? value.y, axes[2] ?? value.z);
	}

	Vector3 Current() {
		if (kind == Kind.Move) {
			return isLocal ? transform.localPosition : transform.position;
		}
		if (kind == Kind.Scale) {
			return transform.localScale;
		}
		return (isLocal ? transform.localRotation : transform.rotation).eulerAngles;
	}

	void Apply(Vector3 value) {
		if (kind == Kind.Move && isLocal) {
			transform.localPosition = value;
		} else if (kind == Kind.Move) {
			transform.position = value;
		} else if (kind == Kind.Scale) {
			transform.localScale = value;
		} else if (isLocal) {
			transform.localRotation = Quaternion.Euler(value);
		} else {
			transform.rotation = Quaternion.Euler(value);
		}
	}

	/// <summary>
	/// easeOutBack overshoots the end a little before it settles.
	/// </summary>
	float Ease(float t) {
		if (easeType == EaseType.linear) {
			return t;
		}
		const float overshoot = 1.70158f;
		t -= 1;
		return t * t * ((overshoot + 1) * t + overshoot) + 1;
	}

	/// <summary>
	/// Angles take the short way round.
	/// </summary>
	static float Clerp(float start, float end, float t) {
		float difference = ((end - start) % 360 + 540) % 360 - 180;
		return start + difference * t;
	}
}
