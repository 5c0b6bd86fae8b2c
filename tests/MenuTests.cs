/*
 * Drives the menu scene through scripted inputs and checks what it shows, loads, saves and asks
 * the engine for. Each test builds a Game from steps such as "click Name", "key Escape" or "wait
 * seconds". It then reads the results through the static Game queries (Shown, Text, Scene, Cash)
 * and through PlayerPrefs, Engine and AdRecord. Where a test needs saved progress, Save is chained
 * on an empty Game before Play, so the value is stored before the first click. Several tests build
 * a second Game partway through and expect the static queries to report on that newer run from
 * then on.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void TheEulaComesFirstAndAgreeingIsRememberedForTheRun ()
	{
		// The game opens on the EULA panel, so the menu's PlayButton cannot be clicked yet and the
		// Host reports it as missing, while the policy link can still be opened from here.
		Game game = new Game ("click PrvacyPolicy");
		Assert.True (Game.Shown ("EulaPanel"));
		Assert.False (Game.Shown ("MainPanel"));
		Assert.Equal ("no button PlayButton on screen", game.Host.Do ("click PlayButton"));
		Assert.Contains ("https://privacy.example/privacy-policy/", Engine.OpenedUrls);

		game.Play ("click Agree");
		Assert.True (Game.Shown ("MainPanel"));
		Assert.False (Game.Shown ("EulaPanel"));

		// Going to the store and back checks that agreeing is kept for the run, so the EULA panel
		// is not shown again on return.
		game.Play ("click Store", "click BackfromGunSeletionPanel");
		Assert.Equal ("MainMenu", Game.Scene);
		Assert.True (Game.Shown ("MainPanel"));
		Assert.False (Game.Shown ("EulaPanel"));

		// Declining instead of agreeing is expected to ask the engine to quit.
		new Game ("click Decline");
		Assert.True (Engine.QuitAsked);
	}

	[Fact]
	public void AnimalsShowOneByOneAndAnOwnedOneLeadsToTheTerrains ()
	{
		new Game ("click Agree", "click PlayButton");
		Assert.Equal ("Lion", Game.Text ("AnimalName"));
		Assert.True (Game.Shown ("LionCamera"));
		// Five NextAnimal steps from Lion land on Gazelle, the sixth animal, which is priced at
		// 150.
		new Game ("click Agree", "click PlayButton", "click NextAnimal", "click NextAnimal", "click NextAnimal", "click NextAnimal", "click NextAnimal");
		Assert.Equal ("Gazelle", Game.Text ("AnimalName"));
		Assert.Equal ("Cost: 150$", Game.Text ("AnimalCost"));
		// Next followed by Previous returns to Lion, which is owned from the start, so
		// SelectAnimal goes straight to the terrains and swaps the animal camera for the main one.
		new Game ("click Agree", "click PlayButton", "click NextAnimal", "click PreviousAnimal", "click SelectAnimal");
		Assert.True (Game.Shown ("TerrainSeletionPanel"));
		Assert.False (Game.Shown ("AnimalSelectionPanel"));
		Assert.True (Game.Shown ("MainCamera"));
		Assert.False (Game.Shown ("LionCamera"));
	}

	[Fact]
	public void BuyingALockedAnimalTakesItsPriceOrAsksForMoreCashForAWhile ()
	{
		// With no saved cash the second animal cannot be bought, so the error shows and RHINO
		// stays 0, and after 1.5 seconds the text is cleared.
		Game game = new Game ("click Agree", "click PlayButton", "click NextAnimal", "click SelectAnimal");
		Assert.Equal ("Need More Cash...", Game.Text ("AnimalErrorText"));
		Assert.Equal (0, PlayerPrefs.GetInt ("RHINO"));
		game.Play ("wait 1.5");
		Assert.Equal (string.Empty, Game.Text ("AnimalErrorText"));

		// Starting at 400 cash and ending at 50 means this animal costs 350; the purchase stores
		// RHINO as 1, relabels the button to Select and records index 1.
		new Game ().Save ("CASH", 400).Play ("click Agree", "click PlayButton", "click NextAnimal", "click SelectAnimal");
		Assert.Equal (50, Game.Cash);
		Assert.Equal (1, PlayerPrefs.GetInt ("RHINO"));
		Assert.Equal ("Select", Game.Text ("AnimalButtonforSelectUnlock"));
		Assert.Equal (1, Main.SelectedAnimal);
	}

	[Fact]
	public void TerrainsOpenTheirLevelsAndSnowStaysLockedUntilLevel05IsWon ()
	{
		Game game = new Game ("click Agree", "click PlayButton", "click SelectAnimal");
		Assert.True (Game.Shown ("SnowLock"));
		game.Play ("click GreenEnvironmentButton");
		Assert.True (Game.Shown ("GreenLevelPanel"));
		Assert.True (Main.Green);
		// Going back and picking the white terrain opens the snow levels and clears the Green
		// flag, even while the snow lock is still showing.
		game.Play ("click BackfromLevels", "click WhiteEnvironmentButton");
		Assert.True (Game.Shown ("SnowLevelPanel"));
		Assert.False (Main.Green);

		// A saved TERRAIN of 1 is what hides the snow lock.
		new Game ().Save ("TERRAIN", 1).Play ("click Agree", "click PlayButton", "click SelectAnimal");
		Assert.False (Game.Shown ("SnowLock"));
	}

	[Fact]
	public void ALevelButtonLoadsThatLevelWhoseLockShowsUntilTheOneBeforeIsWon ()
	{
		Game game = new Game ("click Agree", "click PlayButton", "click SelectAnimal", "click GreenEnvironmentButton");
		Assert.True (Game.Shown ("Lock3"));
		// A locked button still loads its level: Level03 gives scene "03" and a LevelToLoad of 3.
		game.Play ("click Level03");
		Assert.Equal ("03", Game.Scene);
		Assert.Equal (3, Levels.LevelToLoad);

		// Each lock depends on the level before it, so a won Level02 hides Lock3 while Lock4
		// stays.
		new Game ().Save ("Level02", 1).Play ("click Agree", "click PlayButton", "click SelectAnimal", "click GreenEnvironmentButton");
		Assert.False (Game.Shown ("Lock3"));
		Assert.True (Game.Shown ("Lock4"));
	}

	[Fact]
	public void SnowLevelLocksShowUntilTheLevelBeforeIsWon ()
	{
		// A saved Level13 hides Lock33 but not Lock34 to Lock39, and the snow button
		// Levels.Level34 loads scene "14".
		Game game = new Game ().Save ("Level13", 1).Play ("click Agree", "click PlayButton", "click SelectAnimal", "click WhiteEnvironmentButton");
		Assert.False (Game.Shown ("Lock33"));
		for (int lockNumber = 34; lockNumber <= 39; lockNumber++)
			Assert.True (Game.Shown ("Lock" + lockNumber));
		game.Play ("click Levels.Level34");
		Assert.Equal ("14", Game.Scene);
	}

	[Fact]
	public void BackButtonsTheQuitPanelAndTheLinks ()
	{
		Game game = new Game ("click Agree", "click PlayButton", "click SelectAnimal", "click GreenEnvironmentButton", "click BackfromLevels");
		Assert.True (Game.Shown ("TerrainSeletionPanel"));
		game.Play ("click BackfromTerrainSelection");
		Assert.True (Game.Shown ("AnimalSelectionPanel"));
		game.Play ("click BackFromAnimal");
		Assert.True (Game.Shown ("MainPanel"));
		// Backing out to the main panel asks AdMob for an interstitial, unless ADSUNLOCK is saved,
		// as the last part of this test shows.
		Assert.Contains ("admob show interstitial", AdRecord.Asked);

		game.Play ("key Escape");
		Assert.True (Game.Shown ("QuitPanel"));
		game.Play ("click NoButton");
		Assert.False (Game.Shown ("QuitPanel"));

		// Rate, More and the privacy link each open one URL, three in all.
		game.Play ("click RateButton", "click MoreButton", "click PrivacyPolicy");
		Assert.Equal (3, Engine.OpenedUrls.Count);
		Assert.Contains ("https://studio.example/privacy-policy/", Engine.OpenedUrls);
		game.Play ("key Escape", "click YesButton");
		Assert.True (Engine.QuitAsked);

		new Game ().Save ("ADSUNLOCK", 1).Play ("click Agree", "click PlayButton", "click SelectAnimal", "click GreenEnvironmentButton",
			"click BackfromLevels", "click BackfromTerrainSelection", "click BackFromAnimal");
		Assert.True (Game.Shown ("MainPanel"));
		Assert.DoesNotContain ("admob show interstitial", AdRecord.Asked);
	}

	[Fact]
	public void TheStoreButtonOpensTheGunStore ()
	{
		new Game ("click Agree", "click Store");
		Assert.Equal ("GunStore", Game.Scene);
		Assert.Equal ("Ramington M24", Game.Text ("GunName"));
	}

	[Fact]
	public void TheMenuCamerasOrbitTheirAnimal ()
	{
		Game game = new Game ("click Agree", "click PlayButton");
		Vector3 before = Game.Get ("LionCamera").transform.position;
		game.Play ("wait 1");
		Vector3 after = Game.Get ("LionCamera").transform.position;
		Vector3 lion = Game.Get ("Lion").transform.position;
		// An orbit is checked as a move of more than 0.1 units in one second while the distance to
		// the lion stays equal to three decimal places.
		Assert.True (Vector3.Distance (before, after) > 0.1f);
		Assert.Equal (Vector3.Distance (before, lion), Vector3.Distance (after, lion), 3);
	}
}
