// Stand-in for the Unity engine, which doesn't run here: nothing is drawn, what it would show is printed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		public static T FindObjectOfType<T>() where T : Object {
			return GameObject.live.SelectMany(gameObject => gameObject.components).OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Any non-null reference counts as true here, while Unity also gives false for a destroyed
		/// object.
		/// </summary>
		public static implicit operator bool(Object obj) {
			return obj is not null;
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> live = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();

		public Transform transform { get; }

		public GameObject(string name) {
			this.name = name;
			live.Add(this);
			transform = AddComponent<Transform>();
		}

		/// <summary>
		/// Runs the new component's Awake, as the engine does.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		/// <summary>
		/// Calls the method of that name, public or not, on each component, as Start and UI clicks are.
		/// </summary>
		public void SendMessage(string methodName) {
			// A name that no component has is passed over silently, while Unity's SendMessage by
			// default logs an error when nothing receives it.
			foreach (Component component in components.ToArray())
				Call(component, methodName);
		}

		static void Call(Component component, string methodName) {
			for (Type type = component.GetType(); type != null; type = type.BaseType) {
				MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (method != null) {
					method.Invoke(component, null);
					return;
				}
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T[] GetComponentsInChildren<T>() {
			return gameObject.components.OfType<T>().Concat(transform.children.SelectMany(child => child.GetComponentsInChildren<T>())).ToArray();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Quaternion localRotation = Quaternion.identity;

		public Transform parent {
			get { return parentTransform; }
			// The local rotation is kept, so the world rotation changes on reparenting, while
			// Unity's parent setter keeps the world rotation instead.
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Quaternion rotation {
			get { return parent ? parent.rotation * localRotation : localRotation; }
			set { localRotation = parent ? Quaternion.Inverse(parent.rotation) * value : value; }
		}
	}

	public class Renderer : Component {
		public Bounds localBounds;

		/// <summary>
		/// The world-space axis-aligned box around localBounds, turned by the transform's rotation.
		/// </summary>
		public Bounds bounds {
			get {
				// Only rotation enters here, as Transform has no position or scale in this stub,
				// while Unity's bounds also move and scale the box.
				Quaternion turn = transform.rotation;
				Vector3 extents = Abs(turn * new Vector3(localBounds.extents.x, 0, 0)) + Abs(turn * new Vector3(0, localBounds.extents.y, 0)) + Abs(turn * new Vector3(0, 0, localBounds.extents.z));
				return new Bounds(turn * localBounds.center, extents * 2);
			}
		}

		static Vector3 Abs(Vector3 v) {
			return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z));
		}
	}

	public class MeshRenderer : Renderer {
	}

	public class TrailRenderer : Renderer {
	}

	public class ParticleRenderer : Renderer {
	}

	public class ParticleSystemRenderer : Renderer {
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 Min(Vector3 a, Vector3 b) => new Vector3(Math.Min(a.x, b.x), Math.Min(a.y, b.y), Math.Min(a.z, b.z));
		public static Vector3 Max(Vector3 a, Vector3 b) => new Vector3(Math.Max(a.x, b.x), Math.Max(a.y, b.y), Math.Max(a.z, b.z));
	}

	public struct Bounds {
		public Vector3 center;
		public Vector3 extents;

		public Bounds(Vector3 center, Vector3 size) {
			this.center = center;
			extents = size * .5f;
		}

		public Vector3 min => center - extents;
		public Vector3 max => center + extents;

		public void Encapsulate(Bounds bounds) {
			Vector3 low = Vector3.Min(min, bounds.min);
			Vector3 high = Vector3.Max(max, bounds.max);
			center = (low + high) * .5f;
			extents = (high - low) * .5f;
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) {
			this.x = x; this.y = y; this.z = z; this.w = w;
		}

		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		/// <summary>
		/// Turns z degrees about the forward axis, then x about the right axis, then y about the up axis.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z) {
			return Turn(0, 1, 0, y) * Turn(1, 0, 0, x) * Turn(0, 0, 1, z);
		}

		static Quaternion Turn(float axisX, float axisY, float axisZ, float degrees) {
			float half = degrees * MathF.PI / 360f, sin = MathF.Sin(half);
			return new Quaternion(axisX * sin, axisY * sin, axisZ * sin, MathF.Cos(half));
		}

		public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public static Quaternion operator *(Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v) {
			Quaternion turned = q * new Quaternion(v.x, v.y, v.z, 0) * Inverse(q);
			return new Vector3(turned.x, turned.y, turned.z);
		}
	}

	public static class Mathf {
		/// <summary>
		/// An empty list throws here, where Unity returns 0.
		/// </summary>
		public static float Max(params float[] values) => values.Max();
	}

	public static class PlayerPrefs {
		// Kept in memory for the run.
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value) => ints[key] = value;
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
	}

	public static class Application {
		public static void Quit() => Console.WriteLine("quit");
		public static void OpenURL(string url) => Console.WriteLine("open: " + url);
	}

	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName) {
		}
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		/// <summary>
		/// As a single-mode load does, the objects of the scene before are dropped.
		/// </summary>
		public static void LoadScene(string sceneName) {
			Console.WriteLine("scene: " + sceneName);
			// Objects are dropped at once, while Unity completes the load on the next frame.
			GameObject.live.Clear();
		}
	}
}

namespace UnityEngine.UI {
}
