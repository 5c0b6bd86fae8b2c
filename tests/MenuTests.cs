using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void BuyingALockedAnimalTakesItsPriceOrAsksForMoreCash ()
	{
		new Game ("click Agree", "click PlayButton", "click NextAnimal", "click SelectAnimal");
		Assert.Equal ("Need More Cash...", Game.Text ("AnimalErrorText"));
		Assert.Equal (0, PlayerPrefs.GetInt ("RHINO"));

		Game.Saved ("CASH", 400, "click Agree", "click PlayButton", "click NextAnimal", "click SelectAnimal");
		Assert.Equal (50, Game.Cash);
		Assert.Equal (1, PlayerPrefs.GetInt ("RHINO"));
		Assert.Equal ("Select", Game.Text ("AnimalButtonforSelectUnlock"));
	}
}
