// The tests' helper: a fresh run of the example's host, driven by the player's commands.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class Game
{
	public Host Host = new Host ();

	public Game (params string[] commands)
	{
		Play (commands);
	}

	// a run that starts again at the menu with that saved value (cash, unlocked levels...)
	public static Game Saved (string key, int value, params string[] commands)
	{
		Game game = new Game ();
		PlayerPrefs.SetInt (key, value);
		Engine.Load (0);
		Engine.Frame ();
		return game.Play (commands);
	}

	// each command must reach its button or target
	public Game Play (params string[] commands)
	{
		foreach (string command in commands)
			Assert.Equal (string.Empty, Host.Do (command));
		return this;
	}

	public static GameObject Get (string name)
	{
		return Scenes.Named (name);
	}

	public static bool Shown (string name)
	{
		return Get (name).activeInHierarchy;
	}

	public static string Text (string name)
	{
		UnityEngine.UI.Text text = Get (name).GetComponent<UnityEngine.UI.Text> ();
		return text.enabled ? text.text : string.Empty;
	}

	public static int Cash
	{
		get { return PlayerPrefs.GetInt ("CASH"); }
	}

	public static string Scene
	{
		get { return Application.loadedLevelName; }
	}
}
