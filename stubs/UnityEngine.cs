// Stand-in for the Unity engine, which no registry serves: only the members that the scripts call,
// with no rendering, physics or sound.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component {}

	public class GameObject {
		public string name, tag;
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();

		public GameObject(string name) { this.name = name; }

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public bool CompareTag(string tag) { return this.tag == tag; }

		// Calls the method on each component, with or without its one parameter.
		public void SendMessage(string methodName, object value = null) {
			foreach (Component c in components) {
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	// No rotation: right and forward are the world's x and z axes.
	public class Transform {
		public Vector3 position, localScale = new Vector3(1, 1, 1), right = new Vector3(1, 0, 0), forward = new Vector3(0, 0, 1);
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero = new Vector3();
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override string ToString() { return $"({x:F2}, {y:F2}, {z:F2})"; }
	}

	public enum KeyCode { LeftShift }

	// Keys by Unity's names, held this frame and the frame before.
	public static class Input {
		static HashSet<string> held = new HashSet<string>(), before = held;

		public static void SetKeys(params string[] keys) {
			before = held;
			held = new HashSet<string>(keys);
		}

		public static bool GetKey(string name) { return held.Contains(name); }
		public static bool GetKey(KeyCode key) { return GetKey(Name(key)); }
		public static bool GetKeyDown(KeyCode key) { return GetKey(key) && !before.Contains(Name(key)); }
		static string Name(KeyCode key) { return new[] { "left shift" }[(int)key]; }

		public static float GetAxis(string axisName) {
			return axisName == "Horizontal" ? Axis("d", "right") - Axis("a", "left") : Axis("w", "up") - Axis("s", "down");
		}

		static float Axis(string key, string arrow) { return GetKey(key) || GetKey(arrow) ? 1 : 0; }
	}

	public static class Time {
		/// <summary>
		/// Fixed at 0.02 for every frame here, while Unity measures each frame's time.
		/// </summary>
		public static float deltaTime = 0.02f;
	}

	public static class Mathf {
		public static float Lerp(float a, float b, float t) { return a + (b - a) * Math.Clamp(t, 0, 1); }
	}

	public class Collider : Component {}

	public class CharacterController : Collider {
		public float height = 2;
	}

	public class AudioClip {}

	// Keeps what it played, so that it can be counted.
	public class AudioSource : Component {
		public AudioClip clip;
		public bool isPlaying;
		public List<AudioClip> played = new List<AudioClip>();
		public void Play() { isPlaying = true; played.Add(clip); }
		public void PlayOneShot(AudioClip clip) { played.Add(clip); }
	}

	public static class Screen {
		public static bool showCursor = true;
	}

	public static class Application {
		public static string loadedLevelName;
		/// <summary>
		/// Only records the name here; Unity also loads that scene and destroys the current
		/// objects.
		/// </summary>
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}
}
