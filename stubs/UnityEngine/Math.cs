// Stand-in for Unity's value types: Vector2, Vector3, Quaternion, Color and Rect, with Unity's
// conventions (Euler angles applied z, x, then y; == on vectors within Unity's tolerance).
using System;
using Numerics = System.Numerics;

namespace UnityEngine {

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero {
			get { return new Vector2(0, 0); }
		}

		public static implicit operator Vector3(Vector2 v) {
			return new Vector3(v.x, v.y, 0);
		}

		public static implicit operator Vector2(Vector3 v) {
			return new Vector2(v.x, v.y);
		}

		public override string ToString() {
			return "(" + x + ", " + y + ")";
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public Vector3(float x, float y) : this(x, y, 0) {
		}

		public static Vector3 zero {
			get { return new Vector3(0, 0, 0); }
		}

		public static Vector3 one {
			get { return new Vector3(1, 1, 1); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static bool operator ==(Vector3 a, Vector3 b) {
			Vector3 d = a - b;
			return d.x * d.x + d.y * d.y + d.z * d.z < 9.99999944E-11f;
		}

		public static bool operator !=(Vector3 a, Vector3 b) {
			return !(a == b);
		}

		public override bool Equals(object other) {
			return other is Vector3 && this == (Vector3)other;
		}

		public override int GetHashCode() {
			return HashCode.Combine(x, y, z);
		}

		/// <summary>
		/// Prints each component at full float precision, whereas Unity's ToString rounds them to a
		/// fixed number of decimals.
		/// </summary>
		public override string ToString() {
			return "(" + x + ", " + y + ", " + z + ")";
		}

		public static implicit operator Numerics.Vector3(Vector3 v) {
			return new Numerics.Vector3(v.x, v.y, v.z);
		}

		public static implicit operator Vector3(Numerics.Vector3 v) {
			return new Vector3(v.X, v.Y, v.Z);
		}
	}

	public struct Quaternion {
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity {
			get { return new Quaternion(0, 0, 0, 1); }
		}

		/// <summary>
		/// Degrees about z, then x, then y.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z) {
			const float toRadians = (float)(Math.PI / 180);
			return Numerics.Quaternion.CreateFromYawPitchRoll(y * toRadians, x * toRadians, z * toRadians);
		}

		public static Quaternion Euler(Vector3 euler) {
			return Euler(euler.x, euler.y, euler.z);
		}

		/// <summary>
		/// The angles Euler would take to give this rotation, each in [0, 360).
		/// </summary>
		public Vector3 eulerAngles {
			get {
				double pitch = Math.Asin(Math.Clamp(2 * (w * x - y * z), -1.0, 1.0));
				double yaw = Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
				double roll = Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
				return new Vector3(Degrees(pitch), Degrees(yaw), Degrees(roll));
			}
		}

		static float Degrees(double radians) {
			return (float)((radians * 180 / Math.PI + 360) % 360);
		}

		public static Quaternion Inverse(Quaternion rotation) {
			return Numerics.Quaternion.Inverse(rotation);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) {
			return (Numerics.Quaternion)a * (Numerics.Quaternion)b;
		}

		/// <summary>
		/// True when both give the same rotation, within Unity's tolerance.
		/// </summary>
		public static bool operator ==(Quaternion a, Quaternion b) {
			// Takes the absolute dot product, so a quaternion and its negation, which give the
			// same rotation, compare equal here; Unity's operator tests the signed dot product
			// against 1 minus 1e-6 and calls such a pair unequal.
			return Math.Abs(Numerics.Quaternion.Dot(a, b)) > 1 - 1e-6f;
		}

		public static bool operator !=(Quaternion a, Quaternion b) {
			return !(a == b);
		}

		public override bool Equals(object other) {
			return other is Quaternion && this == (Quaternion)other;
		}

		public override int GetHashCode() {
			return HashCode.Combine(x, y, z, w);
		}

		public static implicit operator Numerics.Quaternion(Quaternion q) {
			return new Numerics.Quaternion(q.x, q.y, q.z, q.w);
		}

		public static implicit operator Quaternion(Numerics.Quaternion q) {
			return new Quaternion(q.X, q.Y, q.Z, q.W);
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white {
			get { return new Color(1, 1, 1, 1); }
		}
	}

	public struct Rect {
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}
}
