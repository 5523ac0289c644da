// Stand-in for Unity's Transform and RectTransform: a local pose under an optional parent, with
// the world pose composed through the parents. No layout, no renderer.
using System.Collections.Generic;
using Numerics = System.Numerics;

namespace UnityEngine {

	public class Transform : Component {
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition { get; set; }

		public Quaternion localRotation { get; set; } = Quaternion.identity;

		public Vector3 localScale { get; set; } = Vector3.one;

		/// <summary>
		/// Setting the parent keeps the world position and rotation, as Unity does.
		/// </summary>
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 worldPosition = position;
				Quaternion worldRotation = rotation;
				if (parentTransform != null) {
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value != null) {
					value.children.Add(this);
				}
				position = worldPosition;
				rotation = worldRotation;
			}
		}

		Numerics.Matrix4x4 localToWorld {
			get {
				Numerics.Matrix4x4 local = Numerics.Matrix4x4.CreateScale(localScale) * Numerics.Matrix4x4.CreateFromQuaternion(localRotation) * Numerics.Matrix4x4.CreateTranslation(localPosition);
				return parentTransform == null ? local : local * parentTransform.localToWorld;
			}
		}

		public Vector3 position {
			get { return parentTransform == null ? localPosition : (Vector3)Numerics.Vector3.Transform(localPosition, parentTransform.localToWorld); }
			set {
				Numerics.Matrix4x4 toLocal;
				if (parentTransform == null) {
					localPosition = value;
					return;
				}
				Numerics.Matrix4x4.Invert(parentTransform.localToWorld, out toLocal);
				localPosition = Numerics.Vector3.Transform(value, toLocal);
			}
		}

		public Quaternion rotation {
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}
	}

	public class RectTransform : Transform {
		public Vector2 pivot = new Vector2(0.5f, 0.5f);

		/// <summary>
		/// The x and y of localPosition; the stand-in has no anchors.
		/// </summary>
		public Vector2 anchoredPosition {
			get { return localPosition; }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
	}
}
