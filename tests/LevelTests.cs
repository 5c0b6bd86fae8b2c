using UnityEngine;
using Xunit;

public class LevelTests
{
	[Fact]
	public void ALevelStartsWithItsGoalForTheChosenAnimalAndContinueHandsOverTheControls ()
	{
		// Pressing NextAnimal four times after saving HIPPO picks the hippo, as InLevel with
		// animal 4 would. Stopping before ContinueButton keeps the goal panel up with the player's
		// controls still off.
		Game game = new Game ().Save ("HIPPO", 1).Play ("click Agree", "click PlayButton", "click NextAnimal", "click NextAnimal",
			"click NextAnimal", "click NextAnimal", "click SelectAnimal", "click GreenEnvironmentButton", "click Level02");
		Assert.Equal ("Kill 2 Hippos", Game.Text ("ObjectiveText"));
		Assert.True (Game.Shown ("ObjectivePanel"));
		Assert.True (Game.Shown ("HippoOne"));
		Assert.False (Game.Shown ("LionOne"));
		Assert.True (Game.Shown ("Gun1"));
		Assert.False (Script<FPSInputControllerMobile> ().enabled);
		game.Play ("wait 1.1");
		// By 1.1 s the level shows Environment1 and not Environment2.
		Assert.True (Game.Shown ("Environment1"));
		Assert.False (Game.Shown ("Environment2"));

		// Continue hides the goal, turns on the controller and shows the TouchManager.
		game.Play ("click ContinueButton");
		Assert.False (Game.Shown ("ObjectivePanel"));
		Assert.True (Script<FPSInputControllerMobile> ().enabled);
		Assert.True (Game.Shown ("TouchManager"));
	}

	/// <summary>
	/// A component of the Player object.
	/// </summary>
	static T Script<T> () where T : Component
	{
		return Game.Script<T> ("Player");
	}

	[Fact]
	public void AHeadShotKillsEarns30AndWinningUnlocksTheNextLevel ()
	{
		// A head shot hides the lion at once and adds 30 cash. 3.1 s later the level is won and
		// saved as 1 under Level01. Level 2's lock is then gone from the level menu, and the cash
		// stays.
		Game game = Game.InLevel ("01").Play ("aim LionOne/Head", "click Shoot");
		Assert.True (Game.Shown ("HeadShotText"));
		Assert.False (Game.Shown ("LionOne"));
		Assert.Equal (1, DamageManager.Counter);
		Assert.Equal (30, Game.Cash);
		Assert.Equal ("CASH: 30", Game.Text ("RewardEarnedText"));

		game.Play ("wait 3.1");
		Assert.True (Game.Shown ("CompletePanel"));
		Assert.Equal ("CASH: 30", Game.Text ("RewardCompletePanel"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Level01"));

		game.Play ("click HomeButton", "click PlayButton", "click SelectAnimal", "click GreenEnvironmentButton");
		Assert.False (Game.Shown ("Lock2"));
		Assert.Equal (30, Game.Cash);
	}

	[Fact]
	public void ABodyShotEarns10AndTakesTheGunsDamage ()
	{
		// One body shot leaves the lion at 50 health and adds 10 cash. A second shot kills it, so
		// two body shots score 20.
		Game game = Game.InLevel ("01").Play ("aim LionOne", "click Shoot");
		Assert.True (Game.Shown ("BodyShotText"));
		Assert.True (Game.Shown ("LionOne"));
		Assert.Equal (50, Game.Script<DamageManager> ("LionOne").Health);
		Assert.Equal (10, Game.Cash);
		Assert.Equal (0, DamageManager.Counter);
		game.Play ("click Shoot");
		Assert.False (Game.Shown ("LionOne"));
		Assert.Equal (1, DamageManager.Counter);
		Assert.Equal (20, General.scoreEarned);
	}

	[Fact]
	public void AMissScoresNothingAndZoomShowsTheScope ()
	{
		// Aiming at NavPoint misses: the shot flag is set but no cash is earned. Each Zoom toggles
		// the scope panel.
		Game game = Game.InLevel ("01").Play ("aim NavPoint", "click Shoot", "click Zoom");
		Assert.True (Gun.shot);
		Assert.Equal (0, Game.Cash);
		Assert.True (Game.Shown ("ScopePanel"));
		game.Play ("click Zoom");
		Assert.False (Game.Shown ("ScopePanel"));
	}

	[Fact]
	public void WhenTheTimeRunsOutTheLevelIsLost ()
	{
		// At 119 s the level is not over. By 122.5 s it is lost with the timer at zero and Level01
		// not saved, and a second later one large banner has been asked for.
		Game game = Game.InLevel ("01").Play ("wait 119");
		Assert.False (General.GameOver);
		game.Play ("wait 3.5");
		Assert.True (Game.Shown ("GameOverPanel"));
		Assert.Equal ("Timer 0 : 0", Game.Text ("TimerText"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Level01"));
		game.Play ("wait 1");
		Assert.Equal (1, LargeBanners ());
	}

	static int LargeBanners ()
	{
		// Counts the AdMob stub's records of the large game banner. Each new Host clears AdRecord,
		// so only the current game counts.
		return AdRecord.Asked.FindAll (ad => ad == "admob show banner GamePanelLarge").Count;
	}

	[Fact]
	public void PauseStopsTheTimerAndTheBackKeyAsksToQuit ()
	{
		// While paused, 5 s of waiting leaves the timer as it was; after resume it runs down
		// again.
		Game game = Game.InLevel ("01").Play ("click PauseButton");
		float timer = Game.Script<General> ("GameManager").Timer;
		game.Play ("wait 5");
		Assert.True (Game.Shown ("PausePanel"));
		Assert.Equal (timer, Game.Script<General> ("GameManager").Timer);
		game.Play ("click ResumeButton", "wait 1");
		Assert.False (Game.Shown ("PausePanel"));
		Assert.True (Game.Script<General> ("GameManager").Timer < timer);

		// Escape opens the quit panel and sets the time scale to 0. No returns to the game, and
		// Yes sets Engine.QuitAsked.
		game.Play ("key Escape");
		Assert.True (Game.Shown ("QuitPanel"));
		Assert.Equal (0f, Time.timeScale);
		game.Play ("click NoButton");
		Assert.False (Game.Shown ("QuitPanel"));
		Assert.True (Game.Shown ("Player"));
		game.Play ("key Escape", "click YesButton");
		Assert.True (Engine.QuitAsked);
	}

	[Fact]
	public void NextRestartAndHomeLoadTheirScenesKeepingTheTerrain ()
	{
		// Winning level 01 and pressing Next loads scene "02" with its lion goal. Restart stays in
		// 02 with the same terrain, and Home returns to MainMenu.
		Game game = Game.InLevel ("01").Play ("aim LionOne/Head", "click Shoot", "wait 3.1", "click NextButton");
		Assert.Equal ("02", Game.Scene);
		Assert.Equal ("Kill 2 Lions", Game.Text ("ObjectiveText"));
		game.Play ("click RestartButton", "click ContinueButton", "wait 1.1");
		Assert.Equal ("02", Game.Scene);
		Assert.True (Game.Shown ("Environment1"));
		Assert.False (Game.Shown ("Environment2"));
		game.Play ("click PauseButton", "click HomeButton");
		Assert.Equal ("MainMenu", Game.Scene);
	}

	[Fact]
	public void BulletBundlesInALevelAddBulletsOrShowNotEnoughMoney ()
	{
		// With no cash, Bundle1 fails and the panel stays. With 130 saved, Bundle2 gives 10
		// bullets for 120, leaving 10, and closes the panel with sound not paused.
		Game game = Game.InLevel ("01").Play ("click BulletsPurchase");
		Assert.True (Game.Shown ("BulletsPanel"));
		game.Play ("click Bundle1");
		Assert.Equal ("Not Enough Money", Game.Text ("errorTextBullets"));
		Assert.True (Game.Shown ("BulletsPanel"));

		game = new Game ().Save ("CASH", 130);
		game.Play ("click Agree", "click PlayButton", "click SelectAnimal", "click GreenEnvironmentButton", "click Level01", "click BulletsPurchase", "click Bundle2");
		Assert.Equal (10, PlayerPrefs.GetInt ("BULLETS"));
		Assert.Equal (10, Game.Cash);
		Assert.False (Game.Shown ("BulletsPanel"));
		Assert.Equal ("Remaining Bullets: 10", Game.Text ("BulletsRemainingText"));
		Assert.False (AudioListener.pause);
		game.Play ("click BulletsPurchase", "click BackFromBullet");
		Assert.False (Game.Shown ("BulletsPanel"));
		Assert.False (AudioListener.pause);
	}

	[Fact]
	public void ARewardedAdInALevelAdds50 ()
	{
		// One rewarded ad adds 50. In level 16 two ads give 100, and Bundle1 then takes 55 for 5
		// bullets, leaving 45.
		Game.InLevel ("01").Play ("click ViewAd");
		Assert.Equal (50, Game.Cash);
		Assert.Contains ("unityads show rewardedVideoZone", AdRecord.Asked);

		Game.InLevel ("16").Play ("click ViewAd", "click ViewAd", "click BulletsPurchase", "click Bundle1");
		Assert.Equal (45, Game.Cash);
		Assert.Equal (5, PlayerPrefs.GetInt ("BULLETS"));
		Assert.False (AudioListener.pause);
	}

	[Fact]
	public void Level16IsWonWhenTimeRunsOutWithMoreThanOneKillElseLost ()
	{
		// Two head kills show 60 (30 each). Pausing and the quit panel leave the terrain, player
		// and gun camera in place, and after 64 s the level is won and saved.
		Game game = Game.InLevel ("16").Play ("aim LionOne/Head", "click Shoot", "aim LionTwo/Head", "click Shoot");
		Assert.Equal ("CASH: 60", Game.Text ("RewardEarnedText"));
		game.Play ("click PauseButton", "click ResumeButton");
		Assert.True (Game.Shown ("Environment1"));
		Assert.False (Game.Shown ("Environment2"));
		game.Play ("key Escape", "click NoButton");
		Assert.True (Game.Shown ("Player"));
		Assert.True (Game.Shown ("GunCamera"));
		game.Play ("wait 64");
		Assert.True (Game.Shown ("CompletePanel"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Level16"));

		// With only one kill, the level is lost within 63 s of the shot and one large banner is
		// asked for.
		Game.InLevel ("16").Play ("aim LionOne/Head", "click Shoot", "wait 63");
		Assert.True (Game.Shown ("GameOverPanel"));
		Assert.False (Game.Shown ("CompletePanel"));
		Assert.Equal (1, LargeBanners ());
	}

	[Fact]
	public void Level04ClosesThePlayWhenItsCountIsReached ()
	{
		// After the first kill the map still shows. The second kill reaches the count, hiding the
		// player and the map and setting GameComplete.
		Game game = Game.InLevel ("04").Play ("aim LionOne/Head", "click Shoot");
		Assert.True (Game.Shown ("Map"));
		game.Play ("aim LionTwo/Head", "click Shoot");
		Assert.False (Game.Shown ("Player"));
		Assert.False (Game.Shown ("Map"));
		Assert.True (General.GameComplete);
	}

	[Fact]
	public void TheObjectiveAndCountFollowTheLevelAndAnimal ()
	{
		// In level 06 the dinosaur goal is 3 and the elephant goal is 5, with Elephant1 shown.
		Game.InLevel ("06", 2);
		Assert.Equal ("Hunt for 3 Dinosaurs and earn some Cash", Game.Text ("ObjectiveText"));
		Assert.Equal (3, Game.Script<LevelsScript> ("GameManager").counter);
		Game.InLevel ("06", 3);
		Assert.Equal (5, Game.Script<LevelsScript> ("GameManager").counter);
		Assert.True (Game.Shown ("Elephant1"));
	}

	[Fact]
	public void EveryLevelPutsOutItsCountOfTheChosenAnimalOrSpawnsThem ()
	{
		// Runs 19 levels with each of the six animals, 114 games in all; the "00" format gives
		// two-digit names such as "01".
		for (int level = 1; level <= 20; level++)
		{
			string name = level.ToString ("00");
			if (name == "16")
				continue; // Level16 is won on time
			for (int animal = 0; animal < 6; animal++)
			{
				Game.InLevel (name, animal);
				int shown = 0;
				foreach (GameObject gameObject in Engine.Objects)
				{
					if (gameObject.GetComponent<DamageManager> () != null && gameObject.activeInHierarchy)
						shown++;
				}
				bool spawner = Game.Script<Instantiation> ("GameManager") != null;
				int count = Game.Script<LevelsScript> ("GameManager").counter;
				// A level passes when its GameManager has an Instantiation spawner, or when it
				// shows at least as many active animals with a DamageManager as its counter asks.
				Assert.True (spawner || shown >= count, "level " + name + ", animal " + animal + ": " + shown + " of " + count);
			}
		}
	}
}
