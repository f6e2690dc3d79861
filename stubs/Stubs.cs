// Plain stand-ins for Unity and Control Freak 2.
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public static List<Vector3> instantiatedAt = new();
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			instantiatedAt.Add(position);
			// Unity's Instantiate returns a new copy; this stub returns the original object and
			// only records the position.
			return original;
		}
		public static implicit operator bool(Object exists) { return exists != null; }
	}

	public class Component : Object {
		public Transform transform;
		public T GetComponent<T>() where T : Component {
			return (T)System.Array.Find(transform.components, component => component is T);
		}
	}

	public class Transform : Component {
		public Component[] components;
		public Vector3 position, eulerAngles;
		public Transform(params Component[] components) {
			this.components = components;
			foreach(Component component in components)
				component.transform = this;
		}
		/// <summary>
		/// Unlike Unity, point is ignored and position never moves; axis times angle is just added
		/// to eulerAngles.
		/// </summary>
		public void RotateAround(Vector3 point, Vector3 axis, float angle) {
			eulerAngles.x += axis.x * angle;
			eulerAngles.y += axis.y * angle;
			eulerAngles.z += axis.z * angle;
		}
	}

	public class MonoBehaviour : Component {}

	public class ParticleEmitter : Component {
		public Particle[] particles;
		public int particleCount => particles.Length;
	}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 right = new() { x = 1 }, up = new() { y = 1 }, forward = new() { z = 1 };
	}

	public struct Particle {
		public Vector3 position;
		public float energy;
		public Color color;
	}

	public struct Quaternion { public static Quaternion identity; }

	public struct Color { public static Color yellow; }

	public static class Time { public static float deltaTime; }
}

namespace ControlFreak2 {
	public static class CF2Input {
		public static Dictionary<string, float> axes = new();
		public static float GetAxis(string name) { return axes.GetValueOrDefault(name); }
	}
}
