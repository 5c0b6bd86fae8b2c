/*
 * Runs one level of a timed shooting scene. Start resets the shared static flags and timers, hides
 * every panel except the objective panel, and activates the gun chosen by
 * GunSelection.SelectedGun. Each frame, Update counts down the level timer, turns the static
 * HeadScore and BodyScore flags into points, shows hit text and follows the gun's Zooming state
 * for the scope. Once GameComplete or GameOver is set, Update waits a short delay and then shows
 * the matching panel. Button handlers switch between the gameplay view (GunCamera, Player, touch
 * input) and the menu view (MainCamera) through GamePlay and BackToGamePlay, and when ADSUNLOCK in
 * PlayerPrefs is not 1 they also show interstitials or swap a small top native banner for a large
 * side one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using admob;
using Heyzap;
using StartApp;
using UnityEngine.SceneManagement;
using System;

public class General : MonoBehaviour {

    bool rewarded;
    /// <summary>
    /// Reset in Start and set once the Heyzap display listener in ViewAd has shown an incentivized
    /// ad, so later "available" notifications in the same scene do not show another one.
    /// </summary>
    bool heyzaponce;
    /// <summary>
    /// Keeps the large native banner from being requested again on every frame of Escape or level
    /// completion, and limits the game-over interstitial to one attempt. NoButton clears it.
    /// </summary>
    public bool adBool;
    /// <summary>
    /// Limits the level-complete interstitial to one frame, because the complete branch of Update
    /// keeps running on every frame after its delay.
    /// </summary>
    public bool adBool2;
    public static bool Test;

    public GameObject BulletsPanel;

    /// <summary>
    /// Working copy of the CASH PlayerPrefs value. Start and each Bundle method reload it before
    /// using it.
    /// </summary>
    public int Cash;

    public Text errorTextBullets;
    /// <summary>
    /// Seconds left before errorTextBullets hides itself. Update counts it down from 1 to 0 and
    /// then resets it to 1.
    /// </summary>
    float errortimer;

    // Use this for initialization
    void Start()
    {
        errortimer = 1f;
        BulletsPanel.SetActive(false);

        print("Animal Counter: " + MainMenu.SelectedAnimal);

        heyzaponce = false;
        // Keeps the device screen from dimming during play.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        

        NativeBanner = false;
        // Clears the native banners named Loading1 and Loading2, which this class never creates
        // itself.
        admob.Admob.Instance().removeNativeBanner("Loading1");
        admob.Admob.Instance().removeNativeBanner("Loading2");

        Test = true;

        // Update counts delay down, and the environment is chosen only when it reaches 0. Setting
        // environmentSet to false lets that choice happen once per scene load.
        delay = 1;
        DamageManager.Counter = 0;
        environmentSet = false;

        ScopePanel.SetActive(false);

        // The level starts in the gameplay view, with the gun camera on and the main camera off.
        GunCamera.SetActive(true);
        MainCamera.SetActive(false);

        adBool = false;
        adBool2 = false;

        // The static score and flags below keep their values across scene loads, so each level has
        // to clear them here.
        scoreEarned = 0;

        // Pause, quit and game-over screens set timeScale to 0, and that value survives a reload,
        // so it is restored here.
        Time.timeScale = 1;

        BodyTextAnim = false;
        HeadTextAnim = false;

        HeadScore = false;
        BodyScore = false;

        GameComplete = false;
        GameOver = false;

        // These are the delays, in seconds, between GameOver or GameComplete being set and their
        // panels appearing.
        levelFailTimer = 2f;
        levelCompleteTimer = 3f;

        TextTimer = 2f;

        // The objective panel is shown first with player movement disabled. ContinueButton closes
        // it and enables FPSInputControllerMobile, touch input and the gameplay image.
        ObjectivePanel.SetActive(true);

        Player.GetComponent<FPSInputControllerMobile>().enabled = false;
        PausePanel.SetActive(false);
        QuitPanel.SetActive(false);
        CompletePanel.SetActive(false);
        GameOverPanel.SetActive(false);

        Player.SetActive(true);
        TouchManager.SetActive(false);
        GamePlayImage.SetActive(false);

        // AudioListener.pause is a global setting that the menus turn on, so it is cleared on
        // entry.
        AudioListener.pause = false;

        // GetInt returns 0 when CASH has never been saved.
        Cash = PlayerPrefs.GetInt("CASH");

        // For values 0 to 3 exactly one of the four gun objects is activated. Any other value
        // leaves the guns as they are placed in the scene.
        switch (GunSelection.SelectedGun)
        {

            case 0: Gun1.SetActive(true); Gun2.SetActive(false); Gun3.SetActive(false); Gun4.SetActive(false); break;
            case 1: Gun1.SetActive(false); Gun2.SetActive(true); Gun3.SetActive(false); Gun4.SetActive(false); break;
            case 2: Gun1.SetActive(false); Gun2.SetActive(false); Gun3.SetActive(true); Gun4.SetActive(false); break;
            case 3: Gun1.SetActive(false); Gun2.SetActive(false); Gun3.SetActive(false); Gun4.SetActive(true); break;

        }

    }//Start End

    // Update is called once per frame
    void Update () {

        // Hides the "Not Enough Money" message set by the Bundle methods after about one second.
        if (errorTextBullets.enabled == true)
        {
            if (errortimer >= 0)
        errortimer -= Time.deltaTime;

        if (errortimer <= 0)
            {
                errortimer = 1f;
                errorTextBullets.enabled = false;
            }

        }

        print("Total Earned So Far: " + PlayerPrefs.GetInt("CASH").ToString());

        if (delay > 0)
            delay -= Time.deltaTime;

        // Chooses the environment once, after delay has run out. Main.Green being true activates
        // Environment1, otherwise Environment2 is activated.
        if (delay <= 0 && environmentSet == false)
        {

            if (Main.Green == true)
            {
                Environment1.SetActive(true);
                Environment2.SetActive(false);

                environmentSet = true;
            }
            else
            {
                Environment2.SetActive(true);
                Environment1.SetActive(false);
                environmentSet = true;
            }            
        }        

               // The scope overlay follows the Gun component's Zooming flag every frame. Menu
               // handlers clear Zooming so the overlay is hidden behind their panels.
               if (Gun.GetComponent<Gun>().Zooming)
        {
            ScopePanel.SetActive(true);
            Scope.SetActive(true);

        }
        else
        {
            Scope.SetActive(false);
            ScopePanel.SetActive(false);
        }                



        // HeadScore and BodyScore are one-shot signals. Each frame a flag is seen set, it adds 30
        // or 10 points and is cleared, so two head shots and one body shot give 70.
        if (HeadScore)
        {
            scoreEarned += 30;
            HeadScore = false;
        }

        if (BodyScore)
        {
            scoreEarned += 10;
            BodyScore = false;
        }


        // These texts are rewritten every frame from scoreEarned and from the CASH and BULLETS
        // values in PlayerPrefs, so purchases and rewards show up without any further calls.
        RewardEarnedText.text = string.Format("CASH: {00}", scoreEarned);

        RewardText.text = string.Format("Total CASH: {00}", PlayerPrefs.GetInt("CASH").ToString());

        BulletsRemainingText.text = string.Format("Remaining Bullets: {00}", PlayerPrefs.GetInt("BULLETS").ToString());

        // Shows the head-shot text for TextTimer seconds (2), then hides it and rearms the timer.
        // TextTimer is shared with the body-shot branch below.
        if(HeadTextAnim == true)
        {
            if (TextTimer > 0)
            {
                TextTimer -= Time.deltaTime;
                HeadShotText.SetActive(true);
            }

            if (TextTimer <= 0)
            {
                HeadShotText.SetActive(false);
                HeadTextAnim = false;
                TextTimer = 2f;
            }

        }

        if(BodyTextAnim == true)
        {
            if (TextTimer > 0)
            {
                TextTimer -= Time.deltaTime;
                BodyShotText.SetActive(true);
            }

            if (TextTimer <= 0)
            {
                BodyShotText.SetActive(false);
                BodyTextAnim = false;
                TextTimer = 2f;
            }


        }

        // GetKey is true on every frame the key is held. adBool stops the large banner from being
        // requested again until NoButton clears it.
        if (Input.GetKey(KeyCode.Escape))
        {
            Time.timeScale = 0;
            GamePlay();
            QuitPanel.SetActive(true);

            if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {
                if (adBool == false)
                {
                    admob.Admob.Instance().removeNativeBanner("GamePlaySmall");
                    admob.Admob.Instance().showNativeBannerRelative(new AdSize(300, 350), admob.AdPosition.MIDDLE_RIGHT,
                                                   0, "ADMOB_NATIVE_LARGE_AD_UNIT_ID", "GamePanelLarge");

                    adBool = true;
                }

            }

            AudioListener.pause = true;

        }

        // Example: a Timer of 125.4 gives Minutes = Floor(2.09) = 2 and Seconds = 5.4, which is
        // shown as "Timer 2 : 5". Start does not initialise Timer, so it begins from its
        // serialized value.
        if (GameComplete == false)
        {
            Timer -= Time.deltaTime;
            Minutes = Mathf.Floor(Timer / 60);
            Seconds = Timer % 60;
            // Timer % 60 can come just short of 60, which the {1:0} format would round to 60.
            // Clamping to 59 keeps the seconds display at 59 or below.
            if (Seconds > 59)
                Seconds = 59;

            // When time runs out, GameOver is raised. Timer keeps falling below zero afterwards,
            // but this check runs every frame and holds the display at 0 : 0.
            if(Timer<=0)
            {
                GameOver = true;
                Minutes = 0;
                Seconds = 0;
            }

            TimerText.text = string.Format("Timer {0:0} : {1:0}", Minutes, Seconds);
        }

        // The complete branch waits levelCompleteTimer (3 seconds) and then runs on every later
        // frame. That is why its ad calls are guarded by adBool2 and adBool.
        if (GameComplete == true)
        {
            if (levelCompleteTimer > 0)
            {
                levelCompleteTimer -= Time.deltaTime;
            }

            
            if (levelCompleteTimer<=0)
            {
                if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
                {
                    if (adBool2 == false)
                    {
                        // Uses Advertisement.Show if an ad is ready and AppLovin.ShowInterstitial
                        // otherwise. adBool2 is set in both cases, so neither one is retried.
                        if (Advertisement.IsReady())
                        {
                            Advertisement.Show();
                            
                            adBool2 = true;
                        }

                        else
                        {
                            AppLovin.ShowInterstitial();

                            
                            adBool2 = true;
                        }
                    }
                }
                
                // Switches to the menu view and shows the complete panel. This branch does not
                // change Time.timeScale.
                GamePlay();
                ActionCamera.SetActive(false);
                CompletePanel.SetActive(true);

                if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
                {
                    if (adBool == false)
                    {
                        admob.Admob.Instance().removeNativeBanner("GamePlaySmall");
                        admob.Admob.Instance().showNativeBannerRelative(new AdSize(300, 350), admob.AdPosition.MIDDLE_RIGHT,
                                                       0, "ADMOB_NATIVE_LARGE_AD_UNIT_ID", "GamePanelLarge");

                        adBool = true;
                    }

                }


                RewardCompletePanel.text = string.Format("CASH: {00}", scoreEarned);



                AudioListener.pause = true;
                Gun.GetComponent<Gun>().Zooming = false;

                // Marks the current scene as cleared using its name, so scene "07" stores Level07
                // = 1. Scene "05" also sets TERRAIN to 1, and names outside 01 to 20 store
                // nothing.
                if (Application.loadedLevelName == "01")
                {
                    PlayerPrefs.SetInt("Level01", 1);
                }

                if (Application.loadedLevelName == "02")
                {
                    PlayerPrefs.SetInt("Level02", 1);
                }

                if (Application.loadedLevelName == "03")
                {
                    PlayerPrefs.SetInt("Level03", 1);
                }

                if (Application.loadedLevelName == "04")
                {
                    PlayerPrefs.SetInt("Level04", 1);
                }

                if (Application.loadedLevelName == "05")
                {
                    PlayerPrefs.SetInt("Level05", 1);
                    PlayerPrefs.SetInt("TERRAIN", 1);
                }

                if (Application.loadedLevelName == "06")
                {
                    PlayerPrefs.SetInt("Level06", 1);
                }

                if (Application.loadedLevelName == "07")
                {
                    PlayerPrefs.SetInt("Level07", 1);
                }

                if (Application.loadedLevelName == "08")
                {
                    PlayerPrefs.SetInt("Level08", 1);
                }

                if (Application.loadedLevelName == "09")
                {
                    PlayerPrefs.SetInt("Level09", 1);
                }

                if (Application.loadedLevelName == "10")
                {
                    PlayerPrefs.SetInt("Level10", 1);
                }

                if (Application.loadedLevelName == "11")
                {
                    PlayerPrefs.SetInt("Level11", 1);
                }

                if (Application.loadedLevelName == "12")
                {
                    PlayerPrefs.SetInt("Level12", 1);
                }

                if (Application.loadedLevelName == "13")
                {
                    PlayerPrefs.SetInt("Level13", 1);
                }

                if (Application.loadedLevelName == "14")
                {
                    PlayerPrefs.SetInt("Level14", 1);
                }

                if (Application.loadedLevelName == "15")
                {
                    PlayerPrefs.SetInt("Level15", 1);
                }

                if (Application.loadedLevelName == "16")
                {
                    PlayerPrefs.SetInt("Level16", 1);
                }

                if (Application.loadedLevelName == "17")
                {
                    PlayerPrefs.SetInt("Level17", 1);
                }

                if (Application.loadedLevelName == "18")
                {
                    PlayerPrefs.SetInt("Level18", 1);
                }

                if (Application.loadedLevelName == "19")
                {
                    PlayerPrefs.SetInt("Level19", 1);
                }

                if (Application.loadedLevelName == "20")
                {
                    PlayerPrefs.SetInt("Level20", 1);
                }

            }//End timer


        }

        // Once levelFailTimer (2 seconds) has passed, time is frozen. With timeScale at 0,
        // Time.deltaTime is 0, so this timer and the level Timer stop changing while this branch
        // repeats every frame.
        if (GameOver == true)
        {
            if (levelFailTimer > 0)
            {
                levelFailTimer -= Time.deltaTime;
            }

            if (levelFailTimer < 0)
            {
                if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
                {
                    // adBool is set before showing, so only one attempt is made. The order is a
                    // loaded Heyzap interstitial, then Advertisement, then StartAppWrapper, and
                    // Fetch and loadAd request the next ad after showing.
                    if (adBool == false)
                    {
                        adBool = true;
                        if (Heyzap.HZInterstitialAd.IsAvailable())
                        {
                            Heyzap.HZInterstitialAd.Show();
                            Heyzap.HZInterstitialAd.Fetch();
                            
                        }
                        else if (Advertisement.IsReady())
                        {
                            Advertisement.Show();
                            
                        }
                        else
                        {
                            StartAppWrapper.showAd();
                            StartAppWrapper.loadAd();
                            
                        }
                    }
                }
                Time.timeScale = 0;
                GamePlay();
                GameOverPanel.SetActive(true);

                // NativeBanner is cleared in Start and keeps the large banner from being requested
                // again while the game-over branch repeats.
                if (PlayerPrefs.GetInt("ADSUNLOCK") != 1 && NativeBanner == false)
                {
                    admob.Admob.Instance().removeNativeBanner("GamePlaySmall");
                    admob.Admob.Instance().showNativeBannerRelative(new AdSize(300, 350), admob.AdPosition.MIDDLE_RIGHT,
                                                   0, "ADMOB_NATIVE_LARGE_AD_UNIT_ID", "GamePanelLarge");
                    NativeBanner = true;

                }

                AudioListener.pause = true;
                Gun.GetComponent<Gun>().Zooming = false;
            }

        }

    }//Update End

    /// <summary>
    /// Switches from the gameplay view to the menu view by hiding the player, touch controls and
    /// gameplay image and making MainCamera the active camera. It does not pause time or audio; its
    /// callers do that.
    /// </summary>
    public void GamePlay()
    {
        Player.SetActive(false);
        TouchManager.SetActive(false);
        GamePlayImage.SetActive(false);
        MainCamera.SetActive(true);
        GunCamera.SetActive(false);
    }

    /// <summary>
    /// When ads are not unlocked, shows an interstitial on every pause, using Advertisement if
    /// ready and AppLovin otherwise. It then freezes time, switches to the menu view, swaps in the
    /// large banner and mutes audio. Zooming is cleared so Update hides the scope.
    /// </summary>
    public void PauseButton()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }

            else
            {
                AppLovin.ShowInterstitial();
            }
        }

        Time.timeScale = 0;
        GamePlay();
        PausePanel.SetActive(true);

        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().removeNativeBanner("GamePlaySmall");
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(300, 350), admob.AdPosition.MIDDLE_RIGHT,
                                           0, "ADMOB_NATIVE_LARGE_AD_UNIT_ID", "GamePanelLarge");
        }

        AudioListener.pause = true;
        Gun.GetComponent<Gun>().Zooming = false;
    }

    /// <summary>
    /// Undoes PauseButton. It restores time and audio, returns to the gameplay view and swaps the
    /// large banner back for the small top one.
    /// </summary>
    public void ResumeButton()
    {
        Time.timeScale = 1;
        PausePanel.SetActive(false);
        AudioListener.pause = false;
        GunCamera.SetActive(true);
        MainCamera.SetActive(false);
        Player.SetActive(true);
        TouchManager.SetActive(true);
        GamePlayImage.SetActive(true);

        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().removeNativeBanner("GamePanelLarge");
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), admob.AdPosition.TOP_CENTER,
                                            0, "ADMOB_NATIVE_SMALL_AD_UNIT_ID", "GamePlaySmall");
        }
    }

    /// <summary>
    /// Sets the environment objects from MainMenu.Green and then loads the next scene by build
    /// index, so the levels have to sit in consecutive build slots.
    /// </summary>
    public void NextButton()
    {
        if (MainMenu.Green == true)
        {
            Environment1.SetActive(true);
            Environment2.SetActive(false);
        }
        else
        {
            Environment2.SetActive(true);
            Environment1.SetActive(false);
        }

        DamageManager.Counter = 0;
        Application.LoadLevel(Application.loadedLevel + 1);

        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), admob.AdPosition.TOP_CENTER,
                                            0, "ADMOB_NATIVE_SMALL_AD_UNIT_ID", "GamePlaySmall");
            admob.Admob.Instance().removeNativeBanner("GamePanelLarge");
        }
    }

    /// <summary>
    /// Reloads the current scene by build index. Start in the new instance then resets all timers
    /// and flags.
    /// </summary>
    public void RestartButton()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().removeNativeBanner("GamePanelLarge");
        }
        if (MainMenu.Green == true)
        {
            Environment1.SetActive(true);
            Environment2.SetActive(false);
        }
        else
        {
            Environment2.SetActive(true);
            Environment1.SetActive(false);
        }

        DamageManager.Counter = 0;
        Application.LoadLevel(Application.loadedLevel);
    }

    /// <summary>
    /// Confirms the quit panel by closing the application.
    /// </summary>
    public void YesButton()
    {
        Application.Quit();
    }

    /// <summary>
    /// Cancels the quit panel opened by Escape. It restores time and audio and returns to the
    /// gameplay view. It also clears adBool so that a later Escape or level completion can show the
    /// large banner again.
    /// </summary>
    public void NoButton()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), admob.AdPosition.TOP_CENTER,
                                            0, "ADMOB_NATIVE_SMALL_AD_UNIT_ID", "GamePlaySmall");
            admob.Admob.Instance().removeNativeBanner("GamePanelLarge");
        }

        Time.timeScale = 1;
        QuitPanel.SetActive(false);
        AudioListener.pause = false;
        adBool = false;
        BackToGamePlay();
    }

    /// <summary>
    /// Removes the large banner whether or not ads are unlocked, sets Levels.LevelToLoad to 0 and
    /// loads the scene at build index 21.
    /// </summary>
    public void HomeButton()
    {
        admob.Admob.Instance().removeNativeBanner("GamePanelLarge");
        Levels.LevelToLoad = 0;
        Application.LoadLevel(21);
    }

    /// <summary>
    /// Closes the objective panel and turns on player movement, touch input and the gameplay image,
    /// which Start left disabled.
    /// </summary>
    public void ContinueButton()
    {
        ObjectivePanel.SetActive(false);
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), admob.AdPosition.TOP_CENTER,
                                            0, "ADMOB_NATIVE_SMALL_AD_UNIT_ID", "GamePlaySmall");
        }
        Player.GetComponent<FPSInputControllerMobile>().enabled = true;
        TouchManager.SetActive(true);
        GamePlayImage.SetActive(true);
        ScopePanel.SetActive(false);
    }

    public GameObject GunCamera;
    public GameObject MainCamera;
    public GameObject ActionCamera;
    public GameObject Scope;
    public GameObject Gun;

    /// <summary>
    /// Shared countdown for the head-shot and body-shot texts, reset to 2 seconds after each
    /// display.
    /// </summary>
    float TextTimer;
	
	/// <summary>
	/// These fields are public static, so they can be reached without a reference to this component
	/// and keep their values across scene loads.
	/// </summary>
	public static int scoreEarned;

    public static bool HeadScore;
    public static bool BodyScore;

    public static bool BodyTextAnim;
    public static bool HeadTextAnim;
    
    /// <summary>
    /// Once either flag is true, Update shows the matching panel after its delay. Timer running out
    /// is what sets GameOver in this class.
    /// </summary>
    public static bool GameComplete;
    public static bool GameOver;


    public float Minutes;
    public float Seconds;
    /// <summary>
    /// Remaining level time in seconds, counted down by Update while GameComplete is false.
    /// </summary>
    public float Timer;
    public Text TimerText;
    public Text RewardText;
    public Text RewardEarnedText;
	public Text RewardCompletePanel;

    public GameObject HeadShotText;
    public GameObject BodyShotText;

    public GameObject PausePanel;
    public GameObject QuitPanel;
    public GameObject CompletePanel;
    public GameObject GameOverPanel;
    public GameObject ObjectivePanel;

    public GameObject Player;
    public GameObject TouchManager;
    public GameObject GamePlayImage;
    public GameObject ScopePanel;

    float levelCompleteTimer;
    float levelFailTimer;

    public GameObject Gun1;
    public GameObject Gun2;
    public GameObject Gun3;
    public GameObject Gun4;
    public GameObject Environment1;
    public GameObject Environment2;

    public float delay;
    bool environmentSet = false;

    /// <summary>
    /// Guards the large game-over banner and is cleared in Start.
    /// </summary>
    bool NativeBanner;

    /// <summary>
    /// If Advertisement has an ad ready, it is shown through ShowAD, and the result callback pays
    /// 50 CASH. Otherwise a Heyzap listener is registered that shows the incentivized ad the first
    /// time it reports "available" and adds 50 CASH on "incentivized_result_complete". fetch runs
    /// in both cases.
    /// </summary>
    public void ViewAd()
    {
        if (Advertisement.IsReady())
        {
            ShowAD("rewardedVideoZone");
        }
        else
        {
            HZIncentivizedAd.AdDisplayListener listener = delegate (string state, string tag)
            {
                if (state.Equals("available") && (!heyzaponce))
                {
                    HZIncentivizedAd.show();
                    heyzaponce = true;
                }
                if (state.Equals("fetch_failed"))
                {
                }
                if (state.Equals("incentivized_result_complete"))
                {
                    PlayerPrefs.SetInt("CASH", PlayerPrefs.GetInt("CASH") + 50);
                }
            };
            HZIncentivizedAd.setDisplayListener(listener);
        }

        HZIncentivizedAd.fetch();
    }

    /// <summary>
    /// Shows the given zone with AdCallbackhanler as the result callback. Only Finished pays out;
    /// Skipped and Failed just log.
    /// </summary>
    public void ShowAD(string zone = "rewardedVideoZone")
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhanler;
        Advertisement.Show(zone, options);

    }

    /// <summary>
    /// Example: CASH of 200 becomes 250 after a finished video. The value is read from and written
    /// straight to PlayerPrefs, so the Cash field is not changed here.
    /// </summary>
    private void AdCallbackhanler(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                PlayerPrefs.SetInt("CASH", PlayerPrefs.GetInt("CASH") + 50);

                break;

            case ShowResult.Skipped:
                Debug.Log("Ad Skipped");
                break;

            case ShowResult.Failed:
                Debug.Log("Ad failed");
                break;

        }


    }

    public Text BulletsRemainingText;

    /// <summary>
    /// Inverse of GamePlay. It leaves time and audio unchanged.
    /// </summary>
    public void BackToGamePlay()
    {
        Player.SetActive(true);
        TouchManager.SetActive(true);
        GamePlayImage.SetActive(true);
        MainCamera.SetActive(false);
        GunCamera.SetActive(true);
    }

    /// <summary>
    /// Opens the bullet shop: hides the small banner, switches to the menu view and mutes audio.
    /// Time.timeScale is not changed, so the level timer keeps running while the panel is open.
    /// </summary>
    public void BulletsPurchase()
    {
        admob.Admob.Instance().removeNativeBanner("GamePlaySmall");
        BulletsPanel.SetActive(true);
        GamePlay();
        AudioListener.pause = true;
        Gun.GetComponent<Gun>().Zooming = false;            
    }

    /// <summary>
    /// Buys 5 bullets for 55 cash. The banner swap happens before the cash check, so it runs even
    /// when the purchase fails. Example: CASH of 100 becomes 45, BULLETS rises by 5 and the
    /// gameplay view returns. With CASH at 40, the error text appears and the shop stays open.
    /// </summary>
    public void Bundle1()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), admob.AdPosition.TOP_CENTER,
                                            0, "ADMOB_NATIVE_SMALL_AD_UNIT_ID", "GamePlaySmall");
            admob.Admob.Instance().removeNativeBanner("GamePanelLarge");

        }

        Cash = PlayerPrefs.GetInt("CASH");

        if (Cash >= 55)
        {
            Cash = Cash - 55;
            PlayerPrefs.SetInt("CASH", Cash);

            PlayerPrefs.SetInt("BULLETS", PlayerPrefs.GetInt("BULLETS") + 5);            

            BulletsPanel.SetActive(false);
        }

        else
        {
            errorTextBullets.enabled = true;
            errorTextBullets.text = "Not Enough Money";
            return;
        }

        Player.SetActive(true);
        TouchManager.SetActive(true);
        GamePlayImage.SetActive(true);
        MainCamera.SetActive(false);
        GunCamera.SetActive(true);
        AudioListener.pause = false;
    }
    /// <summary>
    /// Same flow as Bundle1, charging 120 cash for 10 bullets, so CASH of 120 becomes 0.
    /// </summary>
    public void Bundle2()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), admob.AdPosition.TOP_CENTER,
                                            0, "ADMOB_NATIVE_SMALL_AD_UNIT_ID", "GamePlaySmall");
            admob.Admob.Instance().removeNativeBanner("GamePanelLarge");

        }

        Cash = PlayerPrefs.GetInt("CASH");

        if (Cash >= 120)
        {
            Cash = Cash - 120;
            PlayerPrefs.SetInt("CASH", Cash);

            PlayerPrefs.SetInt("BULLETS", PlayerPrefs.GetInt("BULLETS") + 10);            

            BulletsPanel.SetActive(false);
        }

        else
        {
            errorTextBullets.enabled = true;
            errorTextBullets.text = "Not Enough Money";
            return;
        }

        Player.SetActive(true);
        TouchManager.SetActive(true);
        GamePlayImage.SetActive(true);
        MainCamera.SetActive(false);
        GunCamera.SetActive(true);
        AudioListener.pause = false;
    }

    /// <summary>
    /// Same flow, charging 150 cash for 15 bullets. That is 10 cash per bullet, against 11 for
    /// Bundle1 and 12 for Bundle2.
    /// </summary>
    public void Bundle3()
    {

        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), admob.AdPosition.TOP_CENTER,
                                            0, "ADMOB_NATIVE_SMALL_AD_UNIT_ID", "GamePlaySmall");
            admob.Admob.Instance().removeNativeBanner("GamePanelLarge");

        }

        Cash = PlayerPrefs.GetInt("CASH");

        if (Cash >= 150)
        {
            Cash = Cash - 150;
            PlayerPrefs.SetInt("CASH", Cash);

            PlayerPrefs.SetInt("BULLETS", PlayerPrefs.GetInt("BULLETS") + 15);            

            BulletsPanel.SetActive(false);
        }

        else
        {
            errorTextBullets.enabled = true;
            errorTextBullets.text = "Not Enough Money";
            return;
        }

        Player.SetActive(true);
        TouchManager.SetActive(true);
        GamePlayImage.SetActive(true);
        MainCamera.SetActive(false);
        GunCamera.SetActive(true);
        AudioListener.pause = false;
    }

    /// <summary>
    /// Closes the shop without buying and restores the gameplay view, audio and small banner.
    /// </summary>
    public void BackFromBullet()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), admob.AdPosition.TOP_CENTER,
                                            0, "ADMOB_NATIVE_SMALL_AD_UNIT_ID", "GamePlaySmall");
            admob.Admob.Instance().removeNativeBanner("GamePanelLarge");

        }
        BulletsPanel.SetActive(false);

        Player.SetActive(true);
        TouchManager.SetActive(true);
        GamePlayImage.SetActive(true);
        MainCamera.SetActive(false);
        GunCamera.SetActive(true);
        AudioListener.pause = false;
    }

}//class end
