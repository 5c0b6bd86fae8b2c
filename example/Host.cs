// The Unity player's part for a console: loads scene 0, runs the frames and takes the player's
// taps and keys (the commands the README lists), and prints the screen on `show`.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Host
{
	/// <summary>
	/// How many entries of AdRecord.Asked and Engine.OpenedUrls earlier shows have already printed,
	/// so that each show lists only what was asked since.
	/// </summary>
	int adsShown;
	int linksShown;

	public Host ()
	{
		// Reset comes before the scene table is set and scene 0 is loaded. Step then runs the
		// frames that start the scene, so the first command already finds scene 0's objects.
		Engine.Reset ();
		AdRecord.Asked.Clear ();
		Advertisement.isInitialized = false;
		FPSInputControllerMobile.joystick = Vector3.zero;
		Engine.SceneNames = Scenes.Names;
		Engine.BuildScene = Scenes.Build;
		Engine.Load (0);
		Step ();
	}

	public bool Quit
	{
		get { return Engine.QuitAsked; }
	}

	// one command; what it prints
	public string Do (string line)
	{
		// Words are split on spaces with empty entries dropped, so "wait  2" works. Every command
		// returns an empty string on success and a message otherwise, and Game.Play in the tests
		// asserts the empty string.
		string[] words = line.Trim ().Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return string.Empty;
		switch (words[0])
		{
		case "click":
			return words.Length == 2 ? Click (words[1]) : "usage: click NAME";
		case "key":
			// Only the Escape key is accepted. It is pressed and then stepped, so the scripts see
			// it within the frames Step runs.
			if (words.Length != 2 || words[1] != "Escape")
				return "usage: key Escape";
			Engine.Press (KeyCode.Escape);
			Step ();
			return string.Empty;
		case "wait":
			// Numbers checks every word after the command before Number parses any of them. Both
			// use the invariant culture with the float and thousands styles, so a word that passes
			// cannot make float.Parse throw.
			if (words.Length != 2 || !Numbers (words))
				return "usage: wait SECONDS";
			Wait (Number (words[1]));
			return string.Empty;
		case "aim":
			return words.Length == 2 ? Aim (words[1]) : "usage: aim NAME";
		case "walk":
			if (words.Length != 4 || !Numbers (words))
				return "usage: walk X Z SECONDS";
			// The joystick is held only for the waited frames and then set back to zero, so the
			// player stops; "walk 0 -1 10" pushes the player along -z for ten seconds of frames.
			FPSInputControllerMobile.joystick = new Vector3 (Number (words[1]), 0, Number (words[2]));
			Wait (Number (words[3]));
			FPSInputControllerMobile.joystick = Vector3.zero;
			return string.Empty;
		case "show":
			return Show ();
		}
		return "unknown command: " + words[0];
	}

	static float Number (string word)
	{
		return float.Parse (word, CultureInfo.InvariantCulture);
	}

	// true when every word after the command reads as a number
	static bool Numbers (string[] words)
	{
		float number;
		for (int i = 1; i < words.Length; i++)
		{
			if (!float.TryParse (words[i], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number))
				return false;
		}
		return true;
	}

	// a frame, and one more after each scene load so that the new scene starts
	static void Step ()
	{
		// Frame is called first in each test, so at most four frames run: one, plus one more for
		// each frame that reports a load, up to three. A chain such as a loading scene whose Start
		// asks for another level gets its frames, and a scene that keeps loading cannot hang the
		// host.
		for (int loads = 0; Engine.Frame () && loads < 3; loads++)
		{
		}
	}

	public void Wait (float seconds)
	{
		// Wait counts frames, not game time: with a frame time of 0.02, "wait 2.5" runs 125
		// frames. While Time.timeScale is 0 the frames still run but Time.deltaTime is 0, so game
		// timers stand still.
		int frames = (int)Math.Round (seconds / Engine.FrameTime);
		for (int i = 0; i < frames && !Engine.QuitAsked; i++)
			Engine.Frame ();
	}

	// taps the button wired to that public method of an enabled script on an active object
	string Click (string name)
	{
		// A name like "Gun.Shoot" limits the search to scripts of that type. A leading dot gives
		// dot 0, and the dot is kept in the method name.
		string type = null;
		int dot = name.IndexOf ('.');
		if (dot > 0)
		{
			type = name.Substring (0, dot);
			name = name.Substring (dot + 1);
		}
		// The objects are copied first, so the loop is not broken if the invoked method adds or
		// removes objects.
		foreach (GameObject gameObject in Engine.Objects.ToArray ())
		{
			if (!gameObject.activeInHierarchy)
				continue;
			foreach (MonoBehaviour script in gameObject.GetComponents<MonoBehaviour> ())
			{
				// Only a public instance method without parameters declared on the script's own
				// class matches. The first enabled script found in object order is the one tapped.
				MethodInfo method = script.GetType ().GetMethod (name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method == null || !script.enabled || (type != null && script.GetType ().Name != type))
					continue;
				try
				{
					method.Invoke (script, null);
				}
				catch (TargetInvocationException e)
				{
					// An exception thrown by the method is logged, and the tap still counts: Step
					// runs and the result is empty.
					UnityEngine.Debug.Log (script.GetType ().Name + "." + name + ": " + e.InnerException);
				}
				Step ();
				return string.Empty;
			}
		}
		return "no button " + name + " on screen";
	}

	// turns the player's view to face an object, or its head part (NAME/Head)
	string Aim (string path)
	{
		// Only the first two parts of the path are used. The second names a direct child, found by
		// Part.
		string[] parts = path.Split ('/');
		GameObject target = GameObject.Find (parts[0]);
		GameObject player = GameObject.FindGameObjectWithTag ("Player");
		if (target == null || player == null)
			return "nothing to aim at: " + path;
		Vector3 place = target.transform.position;
		if (parts.Length > 1)
		{
			Transform part = Part (target.transform, parts[1]);
			if (part == null)
				return "no part " + path;
			place = part.position;
		}
		// Gun.Shoot casts its ray from the player's position along its forward direction, so after
		// aim a shot travels toward this point.
		player.transform.rotation = Quaternion.LookRotation (place - player.transform.position);
		return string.Empty;
	}

	static Transform Part (Transform parent, string name)
	{
		for (int i = 0; i < parent.childCount; i++)
		{
			if (parent.GetChild (i).name == name)
				return parent.GetChild (i);
		}
		return null;
	}

	// the screen: scene, active objects and cameras, shown texts, animals, cash and bullets, ads and links asked since the last show
	string Show ()
	{
		// Each active object lands in one list by the first test it passes. A Text is listed only
		// when enabled and not empty. A name containing "Camera" goes to cameras, and an Animation
		// marks an animal. Anything else is listed as active unless its parent has an Animation,
		// which hides an animal's parts such as its head.
		StringBuilder screen = new StringBuilder ();
		screen.AppendLine ("scene " + Application.loadedLevelName + (Time.timeScale == 0f ? " (paused)" : string.Empty));
		List<string> active = new List<string> ();
		List<string> cameras = new List<string> ();
		List<string> texts = new List<string> ();
		List<string> animals = new List<string> ();
		foreach (GameObject gameObject in Engine.Objects)
		{
			if (!gameObject.activeInHierarchy)
				continue;
			Text text = gameObject.GetComponent<Text> ();
			Animation animation = gameObject.GetComponent<Animation> ();
			if (text != null)
			{
				if (text.enabled && text.text.Length > 0)
					texts.Add (gameObject.name + ": " + text.text);
			}
			else if (gameObject.name.Contains ("Camera"))
				cameras.Add (gameObject.name);
			else if (animation != null)
				animals.Add (gameObject.name + " " + gameObject.transform.position + " " + animation.playing);
			else if (gameObject.transform.parent == null || gameObject.transform.parent.GetComponent<Animation> () == null)
				active.Add (gameObject.name);
		}
		screen.AppendLine ("active: " + string.Join (", ", active));
		screen.AppendLine ("cameras: " + string.Join (", ", cameras));
		foreach (string text in texts)
			screen.AppendLine ("  " + text);
		foreach (string animal in animals)
			screen.AppendLine ("animal " + animal);
		screen.AppendLine ("cash " + PlayerPrefs.GetInt ("CASH") + ", bullets " + PlayerPrefs.GetInt ("BULLETS"));
		// GetRange needs the counters to stay at or below the list counts, which holds while the
		// lists only grow between shows. The counters then move to the ends.
		screen.AppendLine ("ads: " + string.Join (", ", AdRecord.Asked.GetRange (adsShown, AdRecord.Asked.Count - adsShown)));
		screen.Append ("links: " + string.Join (", ", Engine.OpenedUrls.GetRange (linksShown, Engine.OpenedUrls.Count - linksShown)));
		adsShown = AdRecord.Asked.Count;
		linksShown = Engine.OpenedUrls.Count;
		return screen.ToString ();
	}
}
