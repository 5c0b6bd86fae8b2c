// The scenes in build order, built in code from the game's scripts, as the scene files would hold them:
// objects, names, tags, settings and components. No game rule lives here.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// Scene indices into Names: 0 is the menu, 1 to 20 are the levels "01" to "20", and Names[21]
	/// is "Loading" and Names[22] is "GunStore".
	/// </summary>
	public const int Loading = 21, Store = 22;

	public static string[] Names = {
		"MainMenu", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10",
		"11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "Loading", "GunStore" };

	/// <summary>
	/// Each object registers itself in Engine.Objects when it is constructed, and nothing here
	/// clears that list. An index outside 0 to 22 makes Names[index] throw
	/// IndexOutOfRangeException.
	/// </summary>
	public static void Build (int index)
	{
		if (index == 0)
			Menu ();
		else if (index == Loading)
			new GameObject ("Loading").AddComponent<LoadingScript> ();
		else if (index == Store)
			GunStore ();
		else
			Level (Names[index]);
	}

	static void Menu ()
	{
		GameObject eulaPanel = Obj ("EulaPanel", null);
		GameObject menu = Obj ("MainMenu", null);
		foreach (string panel in new[] { "MainPanel", "QuitPanel", "BuyCashPanel" })
			Obj (panel, menu);
		GameObject animals = Obj ("AnimalSelectionPanel", menu);
		Children (animals, "TotalCashAnimal", "AnimalName", "AnimalCost", "AnimalButtonforSelectUnlock", "AnimalErrorText",
			"NextAnimalButton", "PreviousAnimalButton", "SelectAnimalButton");
		Children (Obj ("TerrainSeletionPanel", menu), "SnowLock");
		GameObject green = Obj ("GreenLevelPanel", menu);
		GameObject snow = Obj ("SnowLevelPanel", menu);
		// Lock2 to Lock20 go under GreenLevelPanel (19 objects) and Lock2 to Lock39 go under
		// SnowLevelPanel (38 objects), so each name exists once under each panel.
		for (int i = 2; i <= 39; i++)
		{
			if (i <= 20)
				Obj ("Lock" + i, green);
			Obj ("Lock" + i, snow);
		}
		Obj ("MainCamera", null).AddComponent<Animation> ();
		foreach (string animal in new[] { "Lion", "Rhino", "Dinosaur", "Elephant", "Hippo", "Gazelle" })
		{
			GameObject body = Obj (animal, null);
			body.transform.position = new Vector3 (0, 0, 10);
			body.AddComponent<AudioSource> ();
			GameObject camera = Obj (animal + "Camera", null);
			camera.transform.position = new Vector3 (0, 2, 4);
			// Each animal's camera starts 6 units nearer than its body and 2 units up: the body is
			// at (0, 0, 10) and the camera at (0, 2, 4).
			camera.AddComponent<CameraRotation> ().Animal = body;
		}
		GameObject home = Obj ("HomeScript", null);
		// Filling comes after every panel above exists, so Below and Named find those panels by
		// field name instead of making empty ones.
		Fill (home.AddComponent<Main> ());
		// Engine.Frame runs neither Start nor Update for a disabled script, so MainMenu stays idle
		// until something enables it.
		home.AddComponent<MainMenu> ().enabled = false;
		EULA eula = Obj ("EulaScript", null).AddComponent<EULA> ();
		// Fill skips fields that are already set, so this assignment is kept.
		eula.EulaPanel = eulaPanel;
		Fill (eula);
		Fill (green.AddComponent<GreenLevels> ());
		Fill (snow.AddComponent<Levels> ());
	}

	static void GunStore ()
	{
		Obj ("StoreCamera", null);
		Children (Obj ("GunSelectionPanel", null), "GunName", "GunCost", "unlockText", "TotalCashText", "errorText",
			"NextButton", "PreviousButton", "Accuracy", "Range", "Stability", "Damage");
		Children (Obj ("BulletsBundlePanel", null), "BulletsBundle1", "BulletsBundle2", "BulletsBundle3", "BulletsText", "BulletsCost",
			"SelectUnlockText", "TotalCashTextBullets", "errorTextBullets", "NextBullets", "PreviousBullets");
		// Gun1 to Gun4 are made before GunSelection is filled, so its fields of those names get
		// these objects.
		for (int i = 1; i <= 4; i++)
			Obj ("Gun" + i, null).AddComponent<GunRotation> ();
		Fill (Obj ("GunStore", null).AddComponent<GunSelection> ());
	}

	static void Level (string name)
	{
		GameObject player = Obj ("Player", null);
		// Gun.Start finds the player by this tag, and Gun.Shoot casts its ray from this object's
		// position along its forward.
		player.tag = "Player";
		player.transform.position = new Vector3 (0, 1.6f, 0);
		player.AddComponent<FPSInputControllerMobile> ();
		GameObject gunCamera = Obj ("GunCamera", player);
		Children (gunCamera, "Gun1", "Gun2", "Gun3", "Gun4");
		Gun gun = Obj ("Gun", Obj ("TouchManager", null)).AddComponent<Gun> ();
		// Against the 100 health that Animal gives, a body shot takes 50 (100 to 50, then 0, which
		// disables the animal), so two body shots kill, while a head shot sets health to 0 at
		// once.
		gun.Damage = 50;
		gun.Range = 300;
		CameraShake shake = Obj ("Shaker", null).AddComponent<CameraShake> ();
		shake.CameratoShake = gunCamera;
		shake.ShakeAmount = 0.5f;
		shake.shake = 1;
		shake.DecreaseFactor = 1;
		Fill (player.AddComponent<PlayerHealth> ());
		// NavPoint must exist before the animals below are built, because a hippo's PointToDestroy
		// is looked up by this name.
		GameObject nav = Obj ("NavPoint", null);
		nav.tag = "Nav";
		nav.transform.position = new Vector3 (100, 0, 200);
		Children (Obj ("ObjectivePanel", null), "ObjectiveText");
		Children (Obj ("CompletePanel", null), "RewardCompletePanel");
		Children (Obj ("BulletsPanel", null), "errorTextBullets");
		GameObject headShot = Obj ("HeadShotText", null);
		headShot.AddComponent<Text> ().text = "Head Shot!";
		headShot.SetActive (false);
		GameObject bodyShot = Obj ("BodyShotText", null);
		bodyShot.AddComponent<Text> ().text = "Body Shot!";
		bodyShot.SetActive (false);

		GameObject manager = Obj ("GameManager", null);
		List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
		// Level "16" gets Level16 with a 60-second timer, and every other level gets General with
		// 120.
		if (name == "16")
		{
			Level16 bonus = manager.AddComponent<Level16> ();
			bonus.Timer = 60;
			scripts.Add (bonus);
		}
		else
		{
			General general = manager.AddComponent<General> ();
			general.Timer = 120;
			scripts.Add (general);
		}
		scripts.Add (manager.AddComponent<LevelsScript> ());
		MonoBehaviour set;
		// The chosen script's own public fields name the animals of the level.
		if (name == "03")
			set = manager.AddComponent<LevelThree> ();
		else if (name == "11")
			set = manager.AddComponent<LevelEleven> ();
		else if (name == "12")
			set = manager.AddComponent<LevelTwelve> ();
		else if (name == "18" || name == "06" || name == "08" || name == "09" || name == "13" || name == "14" || name == "17" || name == "19")
			set = manager.AddComponent<LevelEighteen> ();
		else
			set = manager.AddComponent<LevelOne> ();
		scripts.Add (set);
		Dictionary<string, int> counts = new Dictionary<string, int> ();
		// Only public instance fields declared on that class itself are used, and each one gets a
		// new animal named after the field. A field whose type is not GameObject would make
		// SetValue throw.
		foreach (FieldInfo field in set.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			string kind = Kind (field.Name);
			int k;
			// TryGetValue leaves k at 0 for a kind not seen yet, so k counts the earlier animals
			// of the same kind.
			counts.TryGetValue (kind, out k);
			counts[kind] = k + 1;
			float far = kind == "Deer" && (name == "13" || name == "07") ? 60 : 0;
			// Animals stand in rows of five: x = (k % 5 - 2) * 10 and z = 30 + (k / 5) * 15. For
			// example, the sixth deer (k = 5) stands at (-20, 0, 45), or at z = 105 in levels 13
			// and 07.
			field.SetValue (set, Animal (field.Name, kind, name, new Vector3 ((k % 5 - 2) * 10, 0, 30 + far + k / 5 * 15)));
		}
		if (name == "04")
		{
			Level4Script four = manager.AddComponent<Level4Script> ();
			four.counter = 2;
			scripts.Add (four);
		}
		// The bonus rounds 05, 10, 15 and 20 also get a spawner.
		if (name == "05" || name == "10" || name == "15" || name == "20")
			scripts.Add (Spawner (manager.AddComponent<Instantiation> ()));
		// Wildlife runs after the loop because it needs GazelleOne, LionOne and their Gazelle
		// components.
		if (name == "07")
			Wildlife ();
		// Scripts are filled last, so that named fields find the level's panels and animals before
		// empty objects are made.
		foreach (MonoBehaviour script in scripts)
			Fill (script);
	}

	/// <summary>
	/// The first matching prefix wins, and any other name counts as a deer: "GazelleOne" gives
	/// "Deer" and "DinoTwo" gives "Dino".
	/// </summary>
	static string Kind (string field)
	{
		foreach (string kind in new[] { "Lion", "Hippo", "Rhino", "Elephant", "Dino" })
		{
			if (field.StartsWith (kind))
				return kind;
		}
		return "Deer";
	}

	// An animal: its body and head parts, its animation, health, and the behaviour of its kind in this level
	static GameObject Animal (string name, string kind, string level, Vector3 place)
	{
		GameObject animal = Obj (name, null);
		// The body stands 1 unit above its given place.
		animal.transform.position = place + new Vector3 (0, 1, 0);
		animal.AddComponent<Animation> ().Play ("Idle");
		animal.AddComponent<DamageManager> ().Health = 100;
		animal.AddComponent<SphereCollider> ().radius = 1.2f;
		// Gun.Shoot treats a hit on a collider named "Head" as a head shot, and it finds the
		// DamageManager through transform.root. The head must therefore be a child of the body.
		GameObject head = Obj ("Head", animal);
		head.transform.localPosition = new Vector3 (0, 1.6f, 0);
		head.AddComponent<SphereCollider> ().radius = 0.5f;
		// In level 07, LionOne gets neither NavMeshScript nor LionAttack, because Wildlife gives
		// it other behaviour.
		bool stalker = level == "07" && name == "LionOne";
		// Rhinos and Dinos get no agent and no movement script, only the parts above.
		if (kind == "Lion" || kind == "Hippo" || kind == "Elephant")
		{
			animal.AddComponent<NavMeshAgent> ().speed = 6;
			if (!stalker)
				animal.AddComponent<NavMeshScript> ();
		}
		if (kind == "Lion" && !stalker)
			animal.AddComponent<LionAttack> ().Attacker = animal;
		if (kind == "Elephant")
			animal.AddComponent<NavMeshElephant> ().Attacker = animal;
		if (kind == "Hippo")
		{
			animal.AddComponent<HippoNavigation> ();
			HippoScript11 hippo = animal.AddComponent<HippoScript11> ();
			hippo.Attacker = animal;
			hippo.PointToDestroy = Named ("NavPoint");
		}
		if (kind == "Deer")
		{
			BezierMover mover = animal.AddComponent<BezierMover> ();
			mover.speed = 6;
			// Two path points are set. A deer at (0, 1, 30) heads first for (0, 1, 90) and then
			// for (40, 1, 130).
			mover.path = new[] { animal.transform.position + new Vector3 (0, 0, 60), animal.transform.position + new Vector3 (40, 0, 100) };
			// A deer's extra script depends on the level: 03 jumps, 11 walks, 12 runs with a
			// 5-second timer, 13 and 07 have their own scripts, and every other level uses
			// DistanceScript.
			if (level == "03")
				animal.AddComponent<JumpScript> ().Deer = animal;
			else if (level == "11")
				animal.AddComponent<WalkAnimScript> ().Gazelle = animal;
			else if (level == "12")
			{
				RunAnimScript run = animal.AddComponent<RunAnimScript> ();
				run.Gazelle = animal;
				run.Timer1 = 5;
			}
			else if (level == "13")
				animal.AddComponent<Level13> ().Deer = animal;
			else if (level == "07")
				animal.AddComponent<Gazelle> ().Bakri = animal;
			else
				animal.AddComponent<DistanceScript> ().Deer = animal;
		}
		return animal;
	}

	// The bonus rounds' spawner: three animals to copy (not in the scene) and three points
	static Instantiation Spawner (Instantiation spawner)
	{
		string[] kinds = { "Deer", "Lion", "Rhino" };
		spawner.Animal = new GameObject[3];
		spawner.Point = new GameObject[3];
		for (int i = 0; i < 3; i++)
		{
			// Level "05" is passed, so the deer template gets DistanceScript, the lion gets an
			// agent, NavMeshScript and LionAttack, and the rhino gets only body and head.
			GameObject prefab = Animal (kinds[i], kinds[i], "05", Vector3.zero);
			// Removing the body and its Head (the only child Animal makes) from Engine.Objects
			// keeps Frame from running the templates and keeps Named and Find from returning them.
			// Instantiate's copies register themselves again.
			Engine.Objects.Remove (prefab);
			Engine.Objects.Remove (prefab.transform.GetChild (0).gameObject);
			spawner.Animal[i] = prefab;
			spawner.Point[i] = Obj ("Point" + (i + 1), null);
			// The points stand at x = -15, 5 and 25, at y = 1 and z = 60.
			spawner.Point[i].transform.position = new Vector3 (i * 20 - 15, 1, 60);
		}
		return spawner;
	}

	// Level 07: the crocodile goes for the first gazelle, the first lion stalks it
	static void Wildlife ()
	{
		// The level's setup script must declare GazelleOne and LionOne, or Named gives null and
		// the lines that use it throw.
		GameObject gazelle = Named ("GazelleOne");
		GameObject croc = Obj ("Crocodile", null);
		croc.transform.position = gazelle.transform.position + new Vector3 (0, 0, 30);
		croc.AddComponent<Animation> ();
		BezierMover mover = croc.AddComponent<BezierMover> ();
		mover.speed = 4;
		// The crocodile starts 30 units beyond the gazelle and moves at speed 4 to a point 2 units
		// beyond it.
		mover.path = new[] { gazelle.transform.position + new Vector3 (0, 0, 2) };
		croc.AddComponent<Crocodile> ().Croc = croc;
		foreach (Gazelle runner in Objects<Gazelle> ())
			runner.MagarMach = croc;
		GameObject lion = Named ("LionOne");
		// The stalking lion's agent is switched off, so NavMeshDeer drives it toward the gazelle.
		lion.GetComponent<NavMeshAgent> ().enabled = false;
		lion.AddComponent<NavMeshDeer> ().Point = gazelle;
		LionDeerAttack stalker = lion.AddComponent<LionDeerAttack> ();
		stalker.Attacker = lion;
		stalker.TargetBakri = gazelle;
	}

	/// <summary>
	/// Returns the first T of each object, in the order the objects were created.
	/// </summary>
	static List<T> Objects<T> () where T : Component
	{
		List<T> found = new List<T> ();
		foreach (GameObject gameObject in Engine.Objects)
		{
			T component = gameObject.GetComponent<T> ();
			if (component != null)
				found.Add (component);
		}
		return found;
	}

	static GameObject Obj (string name, GameObject parent)
	{
		GameObject created = new GameObject (name);
		// Setting a parent keeps the world position, so callers set localPosition afterwards when
		// they want a place relative to the parent.
		if (parent != null)
			created.transform.parent = parent.transform;
		return created;
	}

	static void Children (GameObject parent, params string[] names)
	{
		foreach (string name in names)
			Obj (name, parent);
	}

	// any object of the scene with that name, active or not
	public static GameObject Named (string name)
	{
		foreach (GameObject gameObject in Engine.Objects)
		{
			// Returns the first object made with this name, or null if there is none.
			if (gameObject.name == name)
				return gameObject;
		}
		return null;
	}

	/// <summary>
	/// Searches depth-first in child order and checks each child before its descendants, but never
	/// the parent itself.
	/// </summary>
	static GameObject Below (Transform parent, string name)
	{
		for (int i = 0; i < parent.childCount; i++)
		{
			Transform child = parent.GetChild (i);
			if (child.name == name)
				return child.gameObject;
			GameObject found = Below (child, name);
			if (found != null)
				return found;
		}
		return null;
	}

	// Fills a script's empty GameObject, Text, Image and Button fields by field name, as a scene file holds them:
	// an object of that name below the script's object, else in the scene, else a new one below the script's object
	static void Fill (MonoBehaviour script)
	{
		// GetFields() also returns inherited public fields, so base-class fields are filled as
		// well.
		foreach (FieldInfo field in script.GetType ().GetFields ())
		{
			Type type = field.FieldType;
			// Static fields and fields already set (such as EulaPanel or a gun's values) are left
			// as they are.
			if (field.IsStatic || field.GetValue (script) != null)
				continue;
			if (type != typeof(GameObject) && type != typeof(Text) && type != typeof(Image) && type != typeof(Button))
				continue;
			GameObject found = Below (script.transform, field.Name) ?? Named (field.Name) ?? Obj (field.Name, script.gameObject);
			if (type == typeof(GameObject))
			{
				field.SetValue (script, found);
				continue;
			}
			// An existing component of that type is reused; otherwise one is added.
			Component component = found.GetComponent (type) ?? found.AddComponent (type);
			// Texts whose field name contains "error" in any case, such as errorTextBullets or
			// AnimalErrorText, start disabled.
			if (type == typeof(Text) && field.Name.ToLower ().Contains ("error"))
				((Text)component).enabled = false;
			field.SetValue (script, component);
		}
	}
}
