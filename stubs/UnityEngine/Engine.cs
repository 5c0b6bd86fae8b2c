// Stand-in for the Unity engine: the player's loop. Not Unity: it holds the loaded scene's objects,
// loads scenes through the host's builder, and runs a frame (Start once, then Update, of every
// enabled script on an active object), as Unity's player does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 30f;
		public static List<GameObject> Objects = new List<GameObject> ();
		public static Action<int> BuildScene;
		public static string[] SceneNames = new string[0];
		public static int LoadedLevel;
		public static bool QuitAsked;
		public static List<string> OpenedUrls = new List<string> ();
		internal static HashSet<KeyCode> pressed = new HashSet<KeyCode> ();
		static int pendingLevel = -1;
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();

		// a fresh run: nothing saved, nothing asked, time running
		public static void Reset ()
		{
			PlayerPrefs.DeleteAll ();
			OpenedUrls.Clear ();
			pressed.Clear ();
			QuitAsked = false;
			pendingLevel = -1;
			Time.timeScale = 1f;
			AudioListener.pause = false;
			// Unity seeds Random differently on each run, but here every reset reseeds with 1, so
			// runs repeat.
			Random.generator = new System.Random (1);
		}

		public static void Press (KeyCode key)
		{
			pressed.Add (key);
		}

		public static void Load (int level)
		{
			Objects.Clear ();
			LoadedLevel = level;
			BuildScene (level);
		}

		internal static void AskLoad (int level)
		{
			pendingLevel = level;
		}

		// One frame; true when a scene was loaded at its end
		public static bool Frame ()
		{
			// Only Start and Update are ever called; unlike Unity, no Awake, OnEnable, LateUpdate
			// or other message is sent.
			List<GameObject> objects = new List<GameObject> (Objects);
			foreach (GameObject gameObject in objects)
			{
				foreach (Component component in gameObject.components.ToArray ())
				{
					MonoBehaviour script = component as MonoBehaviour;
					if (script != null && !script.started && script.enabled && gameObject.activeInHierarchy)
					{
						script.started = true;
						Call (script, "Start");
					}
				}
			}
			foreach (GameObject gameObject in objects)
			{
				foreach (Component component in gameObject.components.ToArray ())
				{
					Behaviour behaviour = component as Behaviour;
					if (behaviour == null || !behaviour.enabled || !gameObject.activeInHierarchy)
						continue;
					MonoBehaviour script = behaviour as MonoBehaviour;
					if (script == null)
						behaviour.Tick ();
					else if (script.started)
						Call (script, "Update");
				}
			}
			pressed.Clear ();
			if (pendingLevel < 0)
				return false;
			int level = pendingLevel;
			pendingLevel = -1;
			Load (level);
			return true;
		}

		static void Call (MonoBehaviour script, string method)
		{
			string key = script.GetType ().FullName + "." + method;
			MethodInfo info;
			if (!methods.TryGetValue (key, out info))
			{
				info = script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				methods[key] = info;
			}
			if (info == null)
				return;
			try
			{
				info.Invoke (script, null);
			}
			catch (TargetInvocationException e)
			{
				// as Unity, the error is logged and the frame goes on
				Debug.Log (script.GetType ().Name + "." + method + ": " + e.InnerException);
			}
		}

		// Instantiate's copy: the object, its children and components; references inside the copied tree point at the copies
		internal static GameObject Clone (GameObject original)
		{
			Dictionary<object, object> copies = new Dictionary<object, object> ();
			List<Component> copied = new List<Component> ();
			GameObject copy = CloneTree (original, null, copies, copied);
			copy.name = original.name + "(Clone)";
			foreach (Component component in copied)
			{
				for (Type type = component.GetType (); type != typeof(Component); type = type.BaseType)
				{
					foreach (FieldInfo field in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = field.GetValue (component);
						if (value != null && copies.ContainsKey (value))
							field.SetValue (component, copies[value]);
					}
				}
			}
			return copy;
		}

		static GameObject CloneTree (GameObject original, Transform parent, Dictionary<object, object> copies, List<Component> copied)
		{
			GameObject copy = new GameObject (original.name);
			copy.transform.parent = parent;
			copy.tag = original.tag;
			copy.SetActive (original.activeSelf);
			copies[original] = copy;
			copies[original.transform] = copy.transform;
			copy.transform.localPosition = original.transform.localPosition;
			copy.transform.rotation = original.transform.rotation;
			for (int i = 1; i < original.components.Count; i++)
			{
				// Every field is copied shallowly, private ones included, and arrays stay shared
				// with the original. Unity's Instantiate copies only serialized fields and gives
				// the copy its own arrays.
				Component component = original.components[i].Copy ();
				component.gameObject = copy;
				MonoBehaviour script = component as MonoBehaviour;
				if (script != null)
					script.started = false;
				copy.components.Add (component);
				copies[original.components[i]] = component;
				copied.Add (component);
			}
			foreach (Transform child in original.transform.children.ToArray ())
				CloneTree (child.gameObject, copy.transform, copies, copied);
			return copy;
		}
	}
}
