/*
 * Checks the gun store scene: gun stats and purchases, bullet bundles, the cash panel, the quit
 * panel and the spinning gun models. The Store helper saves a starting CASH and then agrees and
 * opens the store, so each price check starts from a known balance.
 */
using UnityEngine;
using Xunit;

public class StoreTests
{
	static Game Store (int cash)
	{
		return new Game ().Save ("CASH", cash).Play ("click Agree", "click Store");
	}

	[Fact]
	public void GunsShowTheirStatsAndABoughtGunIsChosenForTheLevels ()
	{
		// From 800 cash, buying the second gun at 750 leaves 50 and stores GUN2 as 1. A second
		// click on the same button then selects the gun and returns to the main menu with
		// SelectedGun set to 1.
		Game game = Store (800).Play ("click Next");
		Assert.Equal ("Remington 700 Sps Tactical", Game.Text ("GunName"));
		Assert.Equal ("Cost: 750$", Game.Text ("GunCost"));
		Assert.Equal (0.9f, Game.Script<UnityEngine.UI.Image> ("Damage").fillAmount);
		Assert.True (Game.Shown ("Gun2"));

		game.Play ("click SelectGunButton");
		Assert.Equal (50, Game.Cash);
		Assert.Equal (1, PlayerPrefs.GetInt ("GUN2"));
		game.Play ("click SelectGunButton");
		Assert.Equal ("MainMenu", Game.Scene);
		Assert.Equal (1, GunSelection.SelectedGun);

		// Playing a green level afterwards shows the Gun2 model instead of Gun1.
		game.Play ("click PlayButton", "click SelectAnimal", "click GreenEnvironmentButton", "click Level01");
		Assert.True (Game.Shown ("Gun2"));
		Assert.False (Game.Shown ("Gun1"));
	}

	[Fact]
	public void AGunWithoutTheCashShowsNotEnoughMoneyForAWhile ()
	{
		// 700 is below the 750 price, so cash and scene stay unchanged and the message clears
		// after 1.5 seconds.
		Game game = Store (700).Play ("click Next", "click SelectGunButton");
		Assert.Equal ("Not Enough Money..", Game.Text ("errorText"));
		Assert.Equal (700, Game.Cash);
		Assert.Equal ("GunStore", Game.Scene);
		game.Play ("wait 1.5");
		Assert.Equal (string.Empty, Game.Text ("errorText"));
	}

	[Fact]
	public void BulletBundlesAddTheirBulletsForTheirPrice ()
	{
		// The first bundle gives 5 bullets, and 200 falling to 145 means it costs 55.
		Game game = Store (200).Play ("click BulletsPanelButton");
		Assert.Equal ("5 Bullets Bundle", Game.Text ("BulletsText"));
		game.Play ("click SelectBulletsButton");
		Assert.Equal (5, PlayerPrefs.GetInt ("BULLETS"));
		Assert.Equal (145, Game.Cash);

		// Two NextBulletsButton steps reach the 15-bullet bundle, which 140 cash cannot pay for,
		// so nothing is added or taken.
		Store (140).Play ("click BulletsPanelButton", "click NextBulletsButton", "click NextBulletsButton", "click SelectBulletsButton");
		Assert.Equal ("15 Bullets Bundle", Game.Text ("BulletsText"));
		Assert.Equal ("Not Enough Money", Game.Text ("errorTextBullets"));
		Assert.Equal (0, PlayerPrefs.GetInt ("BULLETS"));
		Assert.Equal (140, Game.Cash);
	}

	[Fact]
	public void TheCashPanelOpensAndARewardedAdAdds50 ()
	{
		Game game = Store (0).Play ("click CashBundlesButton");
		Assert.True (Game.Shown ("CashBundles"));
		Assert.False (Game.Shown ("GunSelectionPanel"));
		// The rewarded ad adds 50 to cash that started at 0.
		game.Play ("click ViewAd");
		Assert.Equal (50, Game.Cash);
		game.Play ("click BackFromCashBundles");
		Assert.False (Game.Shown ("CashBundles"));
		Assert.True (Game.Shown ("GunSelectionPanel"));
	}

	[Fact]
	public void TheBackKeyOpensTheQuitPanelAndBackReturnsToTheMenu ()
	{
		// While the quit panel is up the gun model is hidden, and No brings both the gun panel and
		// the model back.
		Game game = Store (0).Play ("key Escape");
		Assert.True (Game.Shown ("QuitPanel"));
		Assert.False (Game.Shown ("Gun1"));
		game.Play ("click No");
		Assert.True (Game.Shown ("GunSelectionPanel"));
		Assert.True (Game.Shown ("Gun1"));
		game.Play ("click BackfromGunSeletionPanel");
		Assert.Equal ("MainMenu", Game.Scene);
		Store (0).Play ("key Escape", "click Yes");
		Assert.True (Engine.QuitAsked);
	}

	[Fact]
	public void TheStoreGunsSpin ()
	{
		Game game = Store (0);
		Quaternion before = Game.Get ("Gun1").transform.rotation;
		// Half a second is enough for the first gun's rotation to change.
		game.Play ("wait 0.5");
		Assert.NotEqual (before, Game.Get ("Gun1").transform.rotation);
	}
}
