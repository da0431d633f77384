// Stand-in for the Unity engine: only the members that src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine {

	public class HideInInspector : Attribute { }

	public class Component {
		public GameObject gameObject;
		internal bool started;
	}

	public class MonoBehaviour : Component { }

	public class GameObject {
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();

		public GameObject() { Engine.Objects.Add(this); }

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Camera : Component {
		public static Camera main { get {
			foreach (GameObject g in Engine.Objects)
				foreach (Component c in g.components)
					if (g.tag == "MainCamera" && c is Camera camera) return camera;
			return null;
		} }
	}

	public class AudioClip { }

	public class AudioSource : Component {
		public AudioClip clip;
		public float volume;
		public bool loop;
		public float minDistance;
		public float dopplerLevel;
		public bool isPlaying;

		/// <summary>
		/// Here isPlaying stays true, while Unity clears it when the clip ends.
		/// </summary>
		public void Play() { isPlaying = true; }
	}

	public static class Engine {
		public static readonly List<GameObject> Objects = new List<GameObject>();

		// Runs one frame: on a behaviour's first frame Awake and Start, then Update.
		public static void Frame() {
			foreach (GameObject g in Objects.ToArray())
				foreach (Component c in g.components.ToArray()) {
					if (!(c is MonoBehaviour)) continue;
					if (!c.started) {
						c.started = true;
						// Unity calls Awake as soon as an active object gains the component; this
						// stub waits for the first Frame.
						Call(c, "Awake");
						Call(c, "Start");
					}
					Call(c, "Update");
				}
		}

		static void Call(Component c, string name) {
			c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}
}
