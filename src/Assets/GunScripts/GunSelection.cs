/*
 * Runs a shop screen where the player steps through four rifles and three bullet bundles, buys
 * them with cash kept in PlayerPrefs, and picks one. Button handlers only move GunCounter or
 * BulletsCounter and switch panels. Update redraws everything every frame from those counters and
 * the PlayerPrefs ownership flags. The "Buy" or "Select" label that Update writes is what
 * SelectGunButton and SelectBulletsButton later read to choose between buying and selecting. Cash
 * from a rewarded video, through Unity Ads or else Heyzap, goes to the same "CASH" key. The
 * choices leave through the statics SelectedGun and SelectedBulletsBundle.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Heyzap;
public class GunSelection : MonoBehaviour
{
	bool rewarded;
	/// <summary>
	/// Limits the Heyzap listener to one show call; only Start clears it, so a second Heyzap video
	/// needs the scene to start again.
	/// </summary>
	bool heyzaponce;
	public GameObject GunSelectionPanel;
	public GameObject QuitPanel;
	public GameObject CashBundles;
    public GameObject BulletsBundlePanel;
	/// <summary>
	/// Copy of the "CASH" PlayerPrefs value read once in Start; purchases subtract from this copy
	/// and then write it back, so the stored key and this field must stay in step.
	/// </summary>
	public int Cash;
	public Text TotalCashText;
	public Text TotalCashTextBullets;
	public Text unlockText;
	public Text GunName;
	public Text GunCost;
	/// <summary>
	/// Index of the rifle shown, 0 to 3; Update matches only those values, so 100, 150 and 200 are
	/// used while the quit, cash or bullets panel is open to keep every rifle branch from firing.
	/// </summary>
	public int GunCounter;
	public Image NextButton;
	public Image PreviousButton;
    public Image NextBullets;
    public Image PreviousBullets;
    public Text SelectUnlockText;
    public Text BulletsText;
    public Text BulletsCost;
    /// <summary>
    /// Index of the bundle shown, 0 to 2; 100 means the bullets panel is closed, which no Update
    /// branch matches.
    /// </summary>
    public int BulletsCounter;
    public static int SelectedBulletsBundle;
    public GameObject BulletsBundle1;
    public GameObject BulletsBundle2;
    public GameObject BulletsBundle3;
	/// <summary>
	/// Static so that it keeps its value after Application.LoadLevel leaves this scene.
	/// </summary>
	public static int SelectedGun;
	public Text errorTextBullets;
	public Text errorText;
	/// <summary>
	/// One countdown shared by errorText and errorTextBullets; if both are enabled at once they
	/// each subtract from it in the same frame and so clear about twice as fast.
	/// </summary>
	float errortimer;
	public GameObject Gun1;
	public GameObject Gun2;
	public GameObject Gun3;
	public GameObject Gun4;
	public Image Accuracy;
	public Image Range;
	public Image Stability;
	public Image Damage;

	// Use this for initialization
	void Start ()
	{
		heyzaponce = false;
		rewarded = false;
		GunSelectionPanel.SetActive (true);
        BulletsBundlePanel.SetActive(false);
        BulletsBundle1.SetActive(false);
        BulletsBundle2.SetActive(false);
        BulletsBundle3.SetActive(false);
		CashBundles.SetActive (false);
		QuitPanel.SetActive (false);
		GunSelectionPanel.SetActive (true);
		GunCounter=0;
		SelectedGun=0;
        // Starts at 100 so the bullets panel, closed above, is not reopened by the
        // BulletsCounter==0 branch in the first Update.
        BulletsCounter=100;
        SelectedBulletsBundle=0;
		errortimer = 1f;
		Cash = PlayerPrefs.GetInt ("CASH");
	}
	
	// Update is called once per frame
	void Update ()
	{
		// GetKey is true on every frame the key is held, so this re-hides the models and keeps
		// GunCounter at 100 for as long as Escape is down.
		if(Input.GetKey(KeyCode.Escape))
		{
			GunCounter=100;
			QuitPanel.SetActive (true);
			GunSelectionPanel.SetActive (false);
			Gun1.SetActive (false);
			Gun2.SetActive (false);
			Gun3.SetActive (false);
			Gun4.SetActive (false);
		}
		// Both labels read PlayerPrefs directly instead of Cash, so they show rewards and
		// purchases on the next frame.
		TotalCashText.text = "Total Cash: " + PlayerPrefs.GetInt ("CASH").ToString ();
		TotalCashTextBullets.text = "Total Cash: " + PlayerPrefs.GetInt ("CASH").ToString ();
		if (errorText.enabled) 
		{
			// Counts down from 1 second. For example, at 0.02 s per frame the error text hides
			// after about 50 frames, and the timer is set back to 1 for the next message.
			if (errortimer >= 0f) {
				errortimer -= Time.deltaTime;
			}
			if (errortimer <= 0f) {
				errortimer = 1f;
				errorText.enabled = false;
			}
		}
		if (errorTextBullets.enabled) 
		{
			if (errortimer >= 0f) {
				errortimer -= Time.deltaTime;
			}
			if (errortimer <= 0f) {
				errortimer = 1f;
				errorTextBullets.enabled = false;
			}
		}
		// Each GunCounter branch enables one model, hides Previous at index 0 and Next at index 3,
		// and sets the stat bar fill amounts (0 to 1) for that rifle.
		if(GunCounter==0)
		{
			GunSelectionPanel.SetActive (true);
			Gun1.SetActive (true);
			Gun2.SetActive (false);
			Gun3.SetActive (false);
			Gun4.SetActive (false);
			NextButton.GetComponent<Image> ().enabled = true;
			PreviousButton.GetComponent<Image> ().enabled = false;
			GunName.text="Ramington M24";
			unlockText.text="Select";
			GunCost.text=string.Empty;
			Accuracy.GetComponent<Image> ().fillAmount = 0.25f;
			Damage.GetComponent<Image> ().fillAmount = 0.8f;
			Range.GetComponent<Image> ().fillAmount = 0.75f;
			Stability.GetComponent<Image> ().fillAmount = 1f;
		}
		if(GunCounter==1)
		{
			GunSelectionPanel.SetActive (true);
			Gun1.SetActive (false);
			Gun2.SetActive (true);
			Gun3.SetActive (false);
			Gun4.SetActive (false);
			NextButton.GetComponent<Image> ().enabled = true;
			PreviousButton.GetComponent<Image> ().enabled = true;
			GunName.text="Remington 700 Sps Tactical";
			// The first rifle needs no flag and is always "Select"; the others show "Buy" with
			// their price until their GUNn key is 1.
			if(PlayerPrefs.GetInt ("GUN2")==1)
			{
				unlockText.text="Select";
				GunCost.text=string.Empty;
			}
			else
			{
				unlockText.text="Buy";
				GunCost.text="Cost: 750$";
			}
			Accuracy.GetComponent<Image> ().fillAmount = 0.5f;
			Damage.GetComponent<Image> ().fillAmount = 0.9f;
			Range.GetComponent<Image> ().fillAmount = 0.8f;
			Stability.GetComponent<Image> ().fillAmount = 1f;
		}
		if(GunCounter==2)
		{
			GunSelectionPanel.SetActive (true);
			Gun1.SetActive (false);
			Gun2.SetActive (false);
			Gun3.SetActive (true);
			Gun4.SetActive (false);
			NextButton.GetComponent<Image> ().enabled = true;
			PreviousButton.GetComponent<Image> ().enabled = true;
			GunName.text="AWPv2";
			if(PlayerPrefs.GetInt ("GUN3")==1)
			{
				unlockText.text="Select";
				GunCost.text=string.Empty;
			}
			else
			{
				unlockText.text="Buy";
				GunCost.text="Cost: 1500$";
			}
			Accuracy.GetComponent<Image> ().fillAmount = 0.7f;
			Damage.GetComponent<Image> ().fillAmount = 0.95f;
			Range.GetComponent<Image> ().fillAmount = 0.9f;
			Stability.GetComponent<Image> ().fillAmount = 1f;
		}
		if(GunCounter==3)
		{
			GunSelectionPanel.SetActive (true);
			Gun1.SetActive (false);
			Gun2.SetActive (false);
			Gun3.SetActive (false);
			Gun4.SetActive (true);
			NextButton.GetComponent<Image> ().enabled = false;
			PreviousButton.GetComponent<Image> ().enabled = true;
			GunName.text="UTR 130";
			if(PlayerPrefs.GetInt ("GUN4")==1)
			{
				unlockText.text="Select";
				GunCost.text=string.Empty;
			}
			else
			{
				unlockText.text="Buy";
				GunCost.text="Cost: 3000$";
			}
			Accuracy.GetComponent<Image> ().fillAmount = 0.9f;
			Damage.GetComponent<Image> ().fillAmount = 1f;
			Range.GetComponent<Image> ().fillAmount = 0.96f;
			Stability.GetComponent<Image> ().fillAmount = 1f;
		}
        // These branches reopen BulletsBundlePanel every frame while BulletsCounter is 0 to 2, so
        // closing the panel has to set the counter back to 100 as well.
        if(BulletsCounter==0)
        {
            BulletsBundlePanel.SetActive (true);
            BulletsBundle1.SetActive (true);
            BulletsBundle2.SetActive (false);
            BulletsBundle3.SetActive (false);
            NextBullets.GetComponent<Image> ().enabled = true;
            PreviousBullets.GetComponent<Image> ().enabled = false;
            BulletsText.text="5 Bullets Bundle";
            // One BULLETSPURCHASE flag is shared by all three bundles, so after any bundle is
            // bought, each bundle shows "Select" with no cost.
            if(PlayerPrefs.GetInt ("BULLETSPURCHASE")==1)
            {
                SelectUnlockText.text="Select";
                BulletsCost.text=string.Empty;
            }
            else
            {
                SelectUnlockText.text="Buy";
                BulletsCost.text="Cost: 55$";
            }
        }
        if(BulletsCounter==1)
        {
            BulletsBundlePanel.SetActive (true);
            BulletsBundle1.SetActive (false);
            BulletsBundle2.SetActive (true);
            BulletsBundle3.SetActive (false);
            NextBullets.GetComponent<Image> ().enabled = true;
            PreviousBullets.GetComponent<Image> ().enabled = true;
            BulletsText.text="10 Bullets Bundle";
            if(PlayerPrefs.GetInt ("BULLETSPURCHASE")==1)
            {
                SelectUnlockText.text="Select";
                BulletsCost.text=string.Empty;
            }
            else
            {
                SelectUnlockText.text="Buy";
                BulletsCost.text="Cost: 120$";
            }
        }
        if(BulletsCounter==2)
        {
            BulletsBundlePanel.SetActive (true);
            BulletsBundle1.SetActive (false);
            BulletsBundle2.SetActive (false);
            BulletsBundle3.SetActive (true);
            NextBullets.GetComponent<Image> ().enabled = false;
            PreviousBullets.GetComponent<Image> ().enabled = true;
            BulletsText.text="15 Bullets Bundle";
            if(PlayerPrefs.GetInt ("BULLETSPURCHASE")==1)
            {
                SelectUnlockText.text="Select";
                BulletsCost.text=string.Empty;
            }
            else
            {
                SelectUnlockText.text="Buy";
                BulletsCost.text="Cost: 150$";
            }
        }
    }
	public void BackfromGunSeletionPanel()
	{
		// Resets the shared level index to 0 before loading scene 21, the same scene GreenLevels
		// loads with an index of 1 to 20.
		Levels.LevelToLoad = 0;
		Application.LoadLevel (21);
		if(PlayerPrefs.GetInt("ADSUNLOCK")!=1)
		{
			admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize(550,80),admob.AdPosition.TOP_CENTER,0,"ca-app-pub-0000000000000000/0000000000","Small");
		}
	}
	/// <summary>
	/// Not clamped here; Update hides the Next button at index 3, and that is what keeps the
	/// counter within 0 to 3.
	/// </summary>
	public void Next()
	{
		GunCounter++;
	}
	public void Previous()
	{
		GunCounter--;
	}
	/// <summary>
	/// Not clamped here; Update hides NextBullets at index 2 and PreviousBullets at index 0.
	/// </summary>
	public void NextBulletsButton()
	{
		BulletsCounter++;
	}
	public void PreviousBulletsButton()
	{
		BulletsCounter--;
	}
	public void SelectGunButton()
	{
		if(GunCounter==0)
		{
			SelectedGun = 0;
			GunSelectionPanel.SetActive (false);
			Application.LoadLevel (0);
		}
		if(GunCounter==1)
		{
			// Relies on the label Update wrote for the current GunCounter, so the price check
			// follows what the player sees.
			if(unlockText.text=="Buy")
			{
				if(Cash>=750)
				{
					// For example, Cash 1000 becomes 250 and is stored with GUN2 set to 1. No
					// scene loads here: the next Update shows "Select", and a second press loads
					// scene 0.
					Cash=Cash-750;
					PlayerPrefs.SetInt ("CASH", Cash);
					PlayerPrefs.SetInt("GUN2",1);
					SelectedGun = 1;
				}
				else
				{
					// Enabling the text starts the Update countdown that hides it again after
					// errortimer runs out.
					errorText.enabled = true;
					errorText.text = "Not Enough Money..";
				}
			}
			else
			{
				SelectedGun=1;
				GunSelectionPanel.SetActive (false);
				Application.LoadLevel (0);
			}
		}
		if(GunCounter==2)
		{
			if(unlockText.text=="Buy")
			{
				if(Cash>=1500)
				{
					Cash=Cash-1500;
					PlayerPrefs.SetInt ("CASH", Cash);
					PlayerPrefs.SetInt("GUN3",1);
					SelectedGun = 2;
				}
				else
				{
					errorText.enabled = true;
					errorText.text = "Not Enough Money..";
				}
			}
			else
			{
				SelectedGun=2;
				GunSelectionPanel.SetActive (false);
				Application.LoadLevel (0);
			}
		}
		if(GunCounter==3)
		{
			if(unlockText.text=="Buy")
			{
				if(Cash>=3000)
				{
					Cash=Cash-3000;
					PlayerPrefs.SetInt ("CASH", Cash);
					PlayerPrefs.SetInt("GUN4",1);
					SelectedGun = 3;
				}
				else
				{
					errorText.enabled = true;
					errorText.text = "Not Enough Money..";
				}
			}
			else
			{
				SelectedGun=3;
				GunSelectionPanel.SetActive (false);
				Application.LoadLevel (0);
			}
		}
	}
    public void SelectBulletsButton()
    {
        // Buying adds rounds to the stored "BULLETS" count and stays on the panel; selecting
        // closes the panel and goes back to the first rifle.
        if(BulletsCounter==0)
        {
            if(SelectUnlockText.text=="Buy")
            {
                if(Cash>=55)
                {
                    Cash=Cash-55;
                    PlayerPrefs.SetInt ("CASH", Cash);
                    // Adds to the saved total, so repeated purchases stack: 20 saved plus one
                    // 5-round bundle stores 25.
                    PlayerPrefs.SetInt("BULLETS",PlayerPrefs.GetInt("BULLETS")+5);
                    PlayerPrefs.SetInt("BULLETSPURCHASE",1);
                    SelectedBulletsBundle=0;
                }
                else
                {
					errorTextBullets.enabled = true;
					errorTextBullets.text = "Not Enough Money";
                }
            }
            else
            {
                // Sets both counters back at once so the bullets branches stop and the rifle
                // branches take over on the next Update.
                SelectedBulletsBundle=0;
                BulletsBundlePanel.SetActive (false);
                BulletsCounter=100;
                GunCounter = 0;
                GunSelectionPanel.SetActive (true);
            }
        }
        if(BulletsCounter==1)
        {
            if(SelectUnlockText.text=="Buy")
            {
                if(Cash>=120)
                {
                    Cash=Cash-120;
                    PlayerPrefs.SetInt ("CASH", Cash);
                    PlayerPrefs.SetInt("BULLETS",PlayerPrefs.GetInt("BULLETS")+10);
                    PlayerPrefs.SetInt("BULLETSPURCHASE",1);
                    SelectedBulletsBundle=1;
                }
                else
                {
					errorTextBullets.enabled = true;
					errorTextBullets.text = "Not Enough Money";
                }
            }
            else
            {
                SelectedBulletsBundle=1;
                BulletsBundlePanel.SetActive (false);
                BulletsCounter=100;
                GunCounter = 0;
                GunSelectionPanel.SetActive (true);
            }
        }
        if(BulletsCounter==2)
        {
            if(SelectUnlockText.text=="Buy")
            {
                if(Cash>=150)
                {
                    Cash=Cash-150;
                    PlayerPrefs.SetInt ("CASH", Cash);
                    PlayerPrefs.SetInt("BULLETS",PlayerPrefs.GetInt("BULLETS")+15);
                    PlayerPrefs.SetInt("BULLETSPURCHASE",1);
                    SelectedBulletsBundle=2;
                }
                else
                {
					errorTextBullets.enabled = true;
					errorTextBullets.text = "Not Enough Money";
                }
            }
            else
            {
                SelectedBulletsBundle=2;
                BulletsBundlePanel.SetActive (false);
                BulletsCounter=100;
                GunCounter = 0;
                GunSelectionPanel.SetActive (true);
            }
        }
    }
	public void Yes()
	{
		Application.Quit ();
	}
	public void No()
	{
		QuitPanel.SetActive (false);
		GunSelectionPanel.SetActive (true);
		// Back to index 0 so the rifle branches in Update show the first rifle again.
		GunCounter=0;
	}
	public void CashBundlesButton()
	{
		// 150 matches no Update branch, so no rifle model is re-enabled while the cash panel is
		// open.
		GunCounter=150;
		if(PlayerPrefs.GetInt("ADSUNLOCK")!=1)
		{
			admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize(400,120),admob.AdPosition.BOTTOM_RIGHT,0,"ca-app-pub-0000000000000000/1111111111","CashSmall");
		}
		CashBundles.SetActive (true);
		GunSelectionPanel.SetActive (false);
		Gun1.SetActive (false);
		Gun2.SetActive (false);
		Gun3.SetActive (false);
		Gun4.SetActive (false);
	}
	public void BackFromCashBundles()
	{
		// Takes down the banner that CashBundlesButton may have shown, found by its "CashSmall"
		// tag.
		admob.Admob.Instance().removeNativeBanner("CashSmall");
		GunCounter=0;
		CashBundles.SetActive (false);
		GunSelectionPanel.SetActive (true);
	}
	public void BulletsPanelButton()
	{
		BulletsBundlePanel.SetActive (true);
		BulletsCounter = 0;
		// 200 stops the rifle branches; with BulletsCounter at 0, Update now draws the first
		// bundle.
		GunCounter = 200;
		GunSelectionPanel.SetActive (false);
		Gun1.SetActive (false);
		Gun2.SetActive (false);
		Gun3.SetActive (false);
		Gun4.SetActive (false);
	}
	public void BackFromBulletsBundle()
	{
		BulletsBundlePanel.SetActive (false);
		GunCounter = 0;
		BulletsCounter = 100;
		GunSelectionPanel.SetActive (true);
	}
    public void ViewAd()
    {
	    // Prefers Unity Ads; only when it is not ready does this install a Heyzap display
	    // listener.
	    if (Advertisement.IsReady())
	    	ShowAD("rewardedVideoZone");
	    else
	    {
			HZIncentivizedAd.AdDisplayListener listener = delegate(string state, string tag) 
			{
				// Heyzap reports state changes through this callback, so the video is shown only
				// once fetching reports "available".
				if (state.Equals("available") && !heyzaponce)
				{
					HZIncentivizedAd.show(); 
					heyzaponce=true;
				}
				if (state.Equals("fetch_failed") ) 
				{			
				}
				// Adds 50 to both the stored key and Cash so that a later purchase does not write
				// an older balance back.
				if (state.Equals("incentivized_result_complete")) 
				{
					PlayerPrefs.SetInt("CASH",PlayerPrefs.GetInt("CASH")+50);
					Cash = PlayerPrefs.GetInt("CASH");
				}
			};
			HZIncentivizedAd.setDisplayListener(listener);
	    }
		// Runs in both branches; the listener above acts only on the states it receives.
		HZIncentivizedAd.fetch ();
    }
    public void ShowAD(string zone = "rewardedVideoZone")
    {
        // The result arrives later through AdCallbackhanler.
        var options = new ShowOptions { resultCallback = AdCallbackhanler };
        Advertisement.Show(zone, options);
    }
    private void AdCallbackhanler(ShowResult result)
    {
		switch (result) 
		{
		// Only a fully watched video pays the 50 cash; skipped and failed results only log.
		case ShowResult.Finished:
			PlayerPrefs.SetInt("CASH",PlayerPrefs.GetInt("CASH")+50);
			Cash = PlayerPrefs.GetInt("CASH");
			break;
		case ShowResult.Skipped:
			Debug.Log("Ad Skipped");
			break;
		case ShowResult.Failed:
			Debug.Log("Ad failed");
			break;
		}
    }
}
