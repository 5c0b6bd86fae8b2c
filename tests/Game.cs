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

	// the game started again at the menu with that value saved (cash, an owned animal, a won level...)
	public Game Save (string key, int value)
	{
		PlayerPrefs.SetInt (key, value);
		// The menu is loaded again and given a frame, so it starts with the value already saved.
		Engine.Load (0);
		Engine.Frame ();
		return this;
	}

	/// <summary>
	/// Indexed by animal number; entry 0 is never read, as InLevel saves only for animals above 0.
	/// </summary>
	static readonly string[] Owned = { "", "RHINO", "DINO", "HATHI", "HIPPO", "GAZELLE" };

	// from the menu into a green level with that animal (0 lion .. 5 gazelle), controls handed over
	public static Game InLevel (string level, int animal = 0)
	{
		Game game = new Game ();
		if (animal > 0)
			game.Save (Owned[animal], 1);
		game.Play ("click Agree", "click PlayButton");
		for (int i = 0; i < animal; i++)
			game.Play ("click NextAnimal");
		return game.Play ("click SelectAnimal", "click GreenEnvironmentButton", "click Level" + level, "click ContinueButton");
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

	public static T Script<T> (string name) where T : Component
	{
		return Get (name).GetComponent<T> ();
	}

	public static string Playing (string name)
	{
		return Script<Animation> (name).playing;
	}

	public static string Scene
	{
		get { return Application.loadedLevelName; }
	}
}
