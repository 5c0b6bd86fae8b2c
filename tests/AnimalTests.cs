/*
 * Plays whole levels through Game and checks how animals react to shots, to the hunter's distance,
 * to their timers and to each other. It reads the clip each Animation plays, positions and static
 * flags. Each test starts new games with Game.InLevel, whose second argument picks the hunted
 * animal, and the waits show by when each reaction must have happened.
 */
using UnityEngine;
using Xunit;

public class AnimalTests
{
	[Fact]
	public void AShotLionChargesAttacksTheShakingPlayerAndTheLevelIsLost ()
	{
		// After a body shot LionOne is still Idle 2 s later but runs by 4 s, and within 5 more
		// seconds it has hurt the player.
		Game game = Game.InLevel ("01").Play ("aim LionOne", "click Shoot", "wait 2");
		// The gun camera's local position before any shake. The shake must move it and then put it
		// back by the time the lose panel shows.
		Vector3 place = Game.Get ("GunCamera").transform.localPosition;
		Assert.Equal ("Idle", Game.Playing ("LionOne"));
		game.Play ("wait 2");
		Assert.Equal ("Run", Game.Playing ("LionOne"));
		game.Play ("wait 5");
		Assert.True (PlayerHealth.Attacked);
		Assert.True (Game.Script<PlayerHealth> ("Player").Health < 100);
		Assert.NotEqual (Vector3.zero, Game.Get ("GunCamera").transform.localPosition);
		game.Play ("wait 2.5");
		Assert.True (Game.Shown ("GameOverPanel"));
		Assert.Equal (place, Game.Get ("GunCamera").transform.localPosition);

		game = Game.InLevel ("01");
		// Shake is called without an attack, so its own return to place within 1.5 s is checked
		// apart from the lion.
		Game.Script<CameraShake> ("Shaker").Shake ();
		game.Play ("wait 0.5");
		Assert.NotEqual (place, Game.Get ("GunCamera").transform.localPosition);
		game.Play ("wait 1");
		Assert.Equal (place, Game.Get ("GunCamera").transform.localPosition);
	}

	[Fact]
	public void AChargingAnimalShotDeadBeforeItAttacksLosesNothing ()
	{
		// The first body shot makes LionOne charge. Head shots then kill all five lions before any
		// attack, so the counter reaches 5 and the level is not lost.
		Game game = Game.InLevel ("03").Play ("aim LionOne", "click Shoot", "wait 4");
		foreach (string lion in new[] { "LionOne", "LionTwo", "LionThree", "LionFour", "LionFive" })
			game.Play ("aim " + lion + "/Head", "click Shoot");
		game.Play ("wait 10");
		Assert.False (PlayerHealth.Attacked);
		Assert.False (General.GameOver);
		Assert.Equal (5, DamageManager.Counter);
	}

	[Fact]
	public void AFarHippoRunsToItsPointANearOneCharges ()
	{
		// Walking back for 10 s puts the hippo far away, so once shot it runs with HippoNavigation
		// to its point and has not attacked 11 s later. Without the walk it charges, and the level
		// is lost within 12 s.
		Game game = Game.InLevel ("01", 4).Play ("walk 0 -1 10", "aim HippoOne", "click Shoot", "wait 5");
		Assert.True (Game.Script<HippoNavigation> ("HippoOne").enabled);
		Assert.Equal ("Run", Game.Playing ("HippoOne"));
		game.Play ("wait 6");
		Assert.False (HippoScript11.Attack);
		Assert.False (Game.Shown ("GameOverPanel"));

		Game.InLevel ("01", 4).Play ("aim HippoOne", "click Shoot", "wait 12");
		Assert.False (Game.Script<HippoNavigation> ("HippoOne").enabled);
		Assert.True (HippoScript11.Attack);
		Assert.True (Game.Shown ("GameOverPanel"));
	}

	[Fact]
	public void AShotElephantCharges ()
	{
		Game.InLevel ("01", 3).Play ("aim ElephantOne", "click Shoot", "wait 12");
		Assert.True (NavMeshElephant.Attack);
		Assert.True (Game.Shown ("GameOverPanel"));
	}

	[Fact]
	public void DeerRunFromANearHunterAndCalmDownWhenFar ()
	{
		// Walking forward for 1.2 s brings only GazelleThree near enough to flee, and it moves
		// over 5 units along z in the next second. Walking back for 6 s calms it and stops its
		// BezierMover.
		Game game = Game.InLevel ("01", 5).Play ("walk 0 1 1.2");
		Assert.Equal ("Run Fast", Game.Playing ("GazelleThree"));
		Assert.Equal ("Idle", Game.Playing ("GazelleOne"));
		Vector3 place = Game.Get ("GazelleThree").transform.position;
		game.Play ("wait 1");
		Assert.True (Game.Get ("GazelleThree").transform.position.z > place.z + 5);
		game.Play ("walk 0 -1 6");
		Assert.Equal ("Idle", Game.Playing ("GazelleThree"));
		Assert.False (Game.Script<BezierMover> ("GazelleThree").enabled);

		// In level 03 the same walk is not near enough, but another 0.5 s is.
		game = Game.InLevel ("03", 5).Play ("walk 0 1 1.2");
		Assert.Equal ("Idle", Game.Playing ("GazelleThree"));
		game.Play ("walk 0 1 0.5");
		Assert.Equal ("Run Fast", Game.Playing ("GazelleThree"));
	}

	[Fact]
	public void Level13DeerRunOnAShot ()
	{
		Game game = Game.InLevel ("13", 5).Play ("wait 2");
		Assert.Equal ("Idle", Game.Playing ("Bakri1"));
		// Aiming at NavPoint misses, so the shot alone makes the deer run.
		game.Play ("aim NavPoint", "click Shoot", "wait 1");
		Assert.Equal ("Run Fast", Game.Playing ("Bakri1"));
		Assert.True (Game.Script<BezierMover> ("Bakri1").enabled);
	}

	[Fact]
	public void DeerRunOrWalkWhenTheirTimeComes ()
	{
		// Level 12's deer starts running between 4 and 6 s at speed 6; level 11's deer walks by 6
		// s at speed 3.
		Game game = Game.InLevel ("12", 5).Play ("wait 4");
		Assert.Equal ("Idle", Game.Playing ("Bakri1"));
		game.Play ("wait 2");
		Assert.Equal ("Run Fast", Game.Playing ("Bakri1"));
		Assert.Equal (6, Game.Script<BezierMover> ("Bakri1").speed);

		Game.InLevel ("11", 5).Play ("wait 6");
		Assert.Equal ("Walk", Game.Playing ("Bakri1"));
		Assert.Equal (3, Game.Script<BezierMover> ("Bakri1").speed);
	}

	[Fact]
	public void TheGazelleFleesTheCrocodileAndTheLionStalksTheDeer ()
	{
		Game game = Game.InLevel ("07", 5).Play ("wait 3");
		Assert.Equal ("Run", Game.Playing ("Crocodile"));
		Assert.Equal ("Idle", Game.Playing ("GazelleOne"));
		game.Play ("wait 4");
		Assert.Equal ("Run With Jump", Game.Playing ("GazelleOne"));

		game = Game.InLevel ("07");
		float before = Vector3.Distance (Game.Get ("LionOne").transform.position, Game.Get ("GazelleOne").transform.position);
		game.Play ("wait 2");
		Assert.Equal ("Creeping", Game.Playing ("LionOne"));
		game.Play ("wait 1");
		// The stub Animation resets time only when another clip starts. A time over 0.9 after 1 s
		// means Creeping kept playing while the lion closed in by more than 5 units.
		Assert.True (Game.Script<Animation> ("LionOne").time > 0.9f);
		Assert.True (Vector3.Distance (Game.Get ("LionOne").transform.position, Game.Get ("GazelleOne").transform.position) < before - 5);
	}

	[Fact]
	public void TheSpawnerPutsARandomAnimalAtAPointEveryTenSeconds ()
	{
		// No clone by 9.9 s, one by 10.1 s and two by 20.1 s show a spawn every ten seconds.
		Game game = Game.InLevel ("05").Play ("wait 9.9");
		Assert.Equal (0, Clones ());
		game.Play ("wait 0.2");
		Assert.Equal (1, Clones ());
		game.Play ("wait 10");
		Assert.Equal (2, Clones ());
	}

	/// <summary>
	/// Counts spawned animals, active or not, and checks that each stands at z 60 to zero decimal
	/// places.
	/// </summary>
	static int Clones ()
	{
		int clones = 0;
		foreach (GameObject spawned in Engine.Objects)
		{
			if (spawned.name.EndsWith ("(Clone)") && spawned.GetComponent<DamageManager> () != null)
			{
				Assert.Equal (60, spawned.transform.position.z, 0);
				clones++;
			}
		}
		return clones;
	}
}
