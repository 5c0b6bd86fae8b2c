// Stand-in for the Unity engine (UnityEngine.dll): time, input, saved values, the application,
// the screen, the listener and the log, as far as the game's scripts use them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Time
	{
		public static float timeScale = 1f;

		public static float deltaTime
		{
			get { return Engine.FrameTime * timeScale; }
		}
	}

	public static class Input
	{
		public static bool GetKey (KeyCode key)
		{
			return Engine.pressed.Contains (key);
		}

		public static bool GetKeyDown (KeyCode key)
		{
			return Engine.pressed.Contains (key);
		}
	}

	// kept for the run
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return values.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	public static class Application
	{
		public static int loadedLevel
		{
			get { return Engine.LoadedLevel; }
		}

		public static string loadedLevelName
		{
			get { return Engine.SceneNames[Engine.LoadedLevel]; }
		}

		// as in Unity, the scene changes once the frame is over
		public static void LoadLevel (int index)
		{
			Engine.AskLoad (index);
		}

		public static void Quit ()
		{
			Engine.QuitAsked = true;
		}

		public static void OpenURL (string url)
		{
			Engine.OpenedUrls.Add (url);
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.Error.WriteLine (message);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	// General names the namespace and uses none of it
	public static class SceneManager
	{
	}
}
