/*
 * Runs the main menu scene by switching panels, cameras and scenery groups from UI button
 * handlers. Every frame, Update rebuilds the animal carousel view, the gun-button highlight, the
 * lock icons and the cash labels from AnimalCounter, the Gun_ flags and PlayerPrefs. Purchases
 * check and deduct from the Reward copy loaded from "CASH" in Start, then save both "CASH" and an
 * unlock key. The label text on the select buttons decides whether a press buys or moves on. The
 * chosen animal, gun and terrain end up in static fields; Play leads to animal, then terrain, then
 * level selection, and the gun store opens separately.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour {
    /// <summary>
    /// Scenery groups switched together by ThingsOn and ThingsOff; Sun is active only while the
    /// other five are hidden for the store view.
    /// </summary>
    public GameObject Fishes, Animals, Sea, Env, WaterFall, Sun;
    public GameObject MainPanel,QuitPanel,LevelPanel,GunSelectionPanel,TerrainSeletionPanel,BuyCashPanel,AnimalSelectionPanel,UnlockButton;
	/// <summary>
	/// Green reads and writes Main.Green directly, so setting it here changes the value other code
	/// reads from Main; White is stored only in this class.
	/// </summary>
	public static bool Green { get { return Main.Green; } set { Main.Green = value; } }
	public static bool White;
	public GameObject SnowLock;
	/// <summary>
	/// Cash copy read from the "CASH" pref in Start; every purchase compares against and subtracts
	/// from this field, then writes it back to "CASH".
	/// </summary>
	public int Reward;
	public Text RewardText;
	public Text unlockText;
	public Text GunName;
	public Text GunCost;
	/// <summary>
	/// Index of the gun shown in the store, 0 to 3, set by StoreButton and Gun1Select to Gun4Select
	/// and read by SelectGunButton to pick the price and unlock key.
	/// </summary>
	public int GunCounter;
	public static int SelectedGun;
	public Text errorText;
	/// <summary>
	/// Seconds left before a shown error label hides; errorText and AnimalErrorText share this one
	/// countdown, which restarts at 2 whenever it runs out.
	/// </summary>
	float errortimer;
	public GameObject Gun1,Gun2,Gun3,Gun4;
	public GameObject Gazelle,Lion,Hippo,Rhino,Elephant,Crocodile,Dinosaur;
	public Text TotalCashText,Animalunlock,AnimalCost,AnimalErrorText,AnimalText;
	public Image NextAnimalButton,PreviousAnimalButton,SelectAnimalButton;
	/// <summary>
	/// Carousel position: 0 Lion, 1 Rhinoceros, 2 Dinosaur, 3 Elephant, 4 Hippopotamus, 5 Gazelle;
	/// NextAnimal and PreviousAnimal step it and Update turns it into the camera and labels shown.
	/// </summary>
	public int AnimalCounter;
	public static int SelectedAnimal { get { return Main.SelectedAnimal; } set { Main.SelectedAnimal = value; } }
	public GameObject MainCamera,LionCamera,RhinoCamera,DinoCamera,ElephantCamera,HippoCamera,GazelleCamera,StoreCam;
	/// <summary>
	/// Which store button is drawn gray; StoreButton and each GunNSelect method set exactly one of
	/// these to true.
	/// </summary>
	public bool Gun_1, Gun_2, Gun_3,Gun_4;
	public Button Gun_1Button,Gun_2Button,Gun_3Button,Gun_4Button;
	/// <summary>
	/// One-shot request to play the lion sound the next time Update shows index 0; PlayButton and
	/// PreviousAnimal arm it, while Update and BackFromAnimal clear it.
	/// </summary>
	bool Once;
    void Start()
    {
		// Stops the device screen from dimming while the menu is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Once = false;
		// Start puts the scene in its default state: scenery on, only the main camera live and
		// only the main panel shown.
		ThingsOn ();
        MainCamera.SetActive(true);
        LionCamera.SetActive(false);
        RhinoCamera.SetActive(false);
        DinoCamera.SetActive(false);
        ElephantCamera.SetActive(false);
        HippoCamera.SetActive(false);
        GazelleCamera.SetActive(false);
        StoreCam.SetActive(false);
       
		BuyCashPanel.SetActive(false);
		MainPanel.SetActive(true);
		GunSelectionPanel.SetActive(false);
		TerrainSeletionPanel.SetActive(false);
		QuitPanel.SetActive (false);
		LevelPanel.SetActive (false);
        AnimalSelectionPanel.SetActive(false);
        Gun_1 = false;
        Gun_2 = false;
        Gun_3 = false;
        Gun_4 = false;
        GunCounter = 0;
		// Selections reset each time the menu starts; setting Green to false also clears
		// Main.Green.
		SelectedGun = 0;
        SelectedAnimal = 0;
		errortimer = 2;
		Green = false;
		White = false;
		// Loaded once here, so purchases use this value rather than re-reading the pref.
		Reward = PlayerPrefs.GetInt ("CASH");
    }
	void Update () {

		// Lock visuals are polled from PlayerPrefs every frame, so an unlock saved anywhere shows
		// up without a callback.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 1) {
			UnlockButton.SetActive (false);
		} else {
			UnlockButton.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("TERRAIN") == 1) {
			SnowLock.SetActive (false);
		} else {
			SnowLock.SetActive (true);
		}
		// Escape only opens the quit panel; closing it is left to YesButton or NoButton.
		if (Input.GetKey (KeyCode.Escape)) {
			QuitPanel.SetActive (true);
		}
		// The cash labels read the pref directly, so they reflect the saved value right after
		// SelectAnimal or SelectGunButton writes it.
		RewardText.text="Total Cash: " +PlayerPrefs.GetInt("CASH").ToString();
        TotalCashText.text = "Total Cash: " + PlayerPrefs.GetInt("CASH").ToString();
        // These blocks run only while the animal panel is in the hierarchy. Each enables one
        // animal camera, sets the name and writes the "Select" or "Buy" label that SelectAnimal
        // later tests. The lion at index 0 never gets a price.
        if (AnimalCounter == 0 && AnimalSelectionPanel.activeInHierarchy) {
			NextAnimalButton.enabled = true;
			PreviousAnimalButton.enabled = false;

            // Without the flag the sound would restart every frame; consuming it here plays it
            // once per arrival at index 0.
            if (Once) {
                Lion.GetComponent<AudioSource>().Play();
                Once = false;
            }
            LionCamera.SetActive(true);
            RhinoCamera.SetActive(false);
            DinoCamera.SetActive(false);
            ElephantCamera.SetActive(false);
            HippoCamera.SetActive(false);
            GazelleCamera.SetActive(false);
            MainCamera.SetActive(false);
            AnimalText.text = "Lion";
            Animalunlock.text = "Select";
            AnimalCost.text = string.Empty;
        }
        // Every paid animal follows this pattern: its pref key equal to 1 means owned. For
        // example, index 1 with "RHINO" unset shows "Buy" and "Cost: 350$".
        if (AnimalCounter == 1 && AnimalSelectionPanel.activeInHierarchy) {
            NextAnimalButton.enabled = true;
            PreviousAnimalButton.enabled = true;
            LionCamera.SetActive(false);
            RhinoCamera.SetActive(true);
            DinoCamera.SetActive(false);
            ElephantCamera.SetActive(false);
            HippoCamera.SetActive(false);
            GazelleCamera.SetActive(false);
            MainCamera.SetActive(false);
            AnimalText.text = "Rhinoceros";
            if (PlayerPrefs.GetInt("RHINO") == 1) {
                Animalunlock.text = "Select";
                AnimalCost.text = string.Empty;
            } else {
                Animalunlock.text = "Buy";
                AnimalCost.text = "Cost: 350$";
            }
        }
        if (AnimalCounter == 2 && AnimalSelectionPanel.activeInHierarchy) {
            NextAnimalButton.enabled = true;
            PreviousAnimalButton.enabled = true;
            LionCamera.SetActive(false);
            RhinoCamera.SetActive(false);
            DinoCamera.SetActive(true);
            ElephantCamera.SetActive(false);
            HippoCamera.SetActive(false);
            GazelleCamera.SetActive(false);
            MainCamera.SetActive(false);
            AnimalText.text = "Dniosaur";
            if (PlayerPrefs.GetInt("DINO") == 1) {
                Animalunlock.text = "Select";
                AnimalCost.text = string.Empty;
            } else {
                Animalunlock.text = "Buy";
                AnimalCost.text = "Cost: 300$";
            }
        }
        if (AnimalCounter == 3 && AnimalSelectionPanel.activeInHierarchy) {
            NextAnimalButton.enabled = true;
            PreviousAnimalButton.enabled = true;
            LionCamera.SetActive(false);
            RhinoCamera.SetActive(false);
            DinoCamera.SetActive(false);
            ElephantCamera.SetActive(true);
            HippoCamera.SetActive(false);
            GazelleCamera.SetActive(false);
            MainCamera.SetActive(false);
            AnimalText.text = "Elephant";
            if (PlayerPrefs.GetInt("HATHI") == 1) {
                Animalunlock.text = "Select";
                AnimalCost.text = string.Empty;
            } else {
                Animalunlock.text = "Buy";
                AnimalCost.text = "Cost: 250$";
            }
        }
        if (AnimalCounter == 4 && AnimalSelectionPanel.activeInHierarchy) {
            NextAnimalButton.enabled = true;
            PreviousAnimalButton.enabled = true;
            LionCamera.SetActive(false);
            RhinoCamera.SetActive(false);
            DinoCamera.SetActive(false);
            ElephantCamera.SetActive(false);
            HippoCamera.SetActive(true);
            GazelleCamera.SetActive(false);
            MainCamera.SetActive(false);
            AnimalText.text = "Hippopotamus";
            if (PlayerPrefs.GetInt("HIPPO") == 1) {
                Animalunlock.text = "Select";
                AnimalCost.text = string.Empty;
            } else {
                Animalunlock.text = "Buy";
                AnimalCost.text = "Cost: 200$";
            }
        }
        // Index 5 is the last entry, so the Next button image is turned off here, just as the
        // Previous image is at index 0.
        if (AnimalCounter == 5 && AnimalSelectionPanel.activeInHierarchy) {
            NextAnimalButton.enabled = false;
            PreviousAnimalButton.enabled = true;
            MainCamera.SetActive(false);
            LionCamera.SetActive(false);
            RhinoCamera.SetActive(false);
            DinoCamera.SetActive(false);
            ElephantCamera.SetActive(false);
            HippoCamera.SetActive(false);
            GazelleCamera.SetActive(true);
            AnimalText.text = "Gazelle";
            if (PlayerPrefs.GetInt("GAZELLE") == 1) {
                Animalunlock.text = "Select";
                AnimalCost.text = string.Empty;
            } else {
                Animalunlock.text = "Buy";
                AnimalCost.text = "Cost: 150$";
            }
        }
        // Only one Gun_ flag is true at a time, so exactly one of these blocks grays its button
        // and whites out the other three.
        if (Gun_1) {
            Gun_1Button.GetComponent<Image>().color = Color.gray;
            Gun_2Button.GetComponent<Image>().color = Color.white;
            Gun_3Button.GetComponent<Image>().color = Color.white;
            Gun_4Button.GetComponent<Image>().color = Color.white;
        }
        if (Gun_2) {
            Gun_1Button.GetComponent<Image>().color = Color.white;
            Gun_2Button.GetComponent<Image>().color = Color.gray;
            Gun_3Button.GetComponent<Image>().color = Color.white;
            Gun_4Button.GetComponent<Image>().color = Color.white;
        }
        if (Gun_3) {
            Gun_1Button.GetComponent<Image>().color = Color.white;
            Gun_2Button.GetComponent<Image>().color = Color.white;
            Gun_3Button.GetComponent<Image>().color = Color.gray;
            Gun_4Button.GetComponent<Image>().color = Color.white;
        }
        if (Gun_4) {
            Gun_1Button.GetComponent<Image>().color = Color.white;
            Gun_2Button.GetComponent<Image>().color = Color.white;
            Gun_3Button.GetComponent<Image>().color = Color.white;
            Gun_4Button.GetComponent<Image>().color = Color.gray;
        }
        // Counts down while the label is visible. At 60 frames per second, deltaTime is about
        // 0.0167, so the label hides after roughly 120 frames and the timer resets to 2.
        if (AnimalErrorText.enabled) {
            if (errortimer >= 0) {
                errortimer -= Time.deltaTime;
            }
            if (errortimer <= 0) {
                errortimer = 2;
                AnimalErrorText.enabled = false;
            }
        }
        // Uses the same errortimer as the animal error above, so both labels run off one
        // countdown.
        if (errorText.enabled) {
            if (errortimer >= 0) {
                errortimer -= Time.deltaTime;
            }
            if (errortimer <= 0) {
                errortimer = 2;
                errorText.enabled = false;
            }
        }
	}
    /// <summary>
    /// Opens the carousel at the current AnimalCounter. LionCamera is switched on here, and Update
    /// swaps in the right camera on the next frame if the index is not 0.
    /// </summary>
    public void PlayButton() {
        AnimalSelectionPanel.SetActive(true);
        MainPanel.SetActive(false);
        MainCamera.SetActive(false);
        LionCamera.SetActive(true);
        Once = true;
    }
    /// <summary>
    /// Acts on AnimalCounter and on the label text Update last wrote. The lion goes straight to
    /// terrain selection. For other animals, a "Buy" label triggers a purchase if Reward covers the
    /// price. For example, with Reward 400 the rhino leaves Reward and "CASH" at 50 and sets
    /// "RHINO" to 1. The panel stays open, and on the next frame Update changes the label to
    /// "Select", so a second press moves on. Too little cash shows the shared error label instead.
    /// </summary>
    public void SelectAnimal() {

        // The lion is free, so index 0 skips the label check and moves on immediately.
        if(AnimalCounter == 0) {
            SelectedAnimal = 0;
            TerrainSeletionPanel.SetActive(true);
            AnimalSelectionPanel.SetActive(false);
            Lion.GetComponent<AudioSource>().Stop();
            MainCamera.SetActive(true);
            LionCamera.SetActive(false);
            RhinoCamera.SetActive(false);
            DinoCamera.SetActive(false);
            ElephantCamera.SetActive(false);
            HippoCamera.SetActive(false);
            GazelleCamera.SetActive(false);
        }
        if (AnimalCounter == 1) {

            // Only the exact text "Buy" takes the purchase path; any other label moves on to
            // terrain selection.
            if (Animalunlock.text == "Buy") {
                if (Reward >= 350) {
                    Reward -= 350;
                    PlayerPrefs.SetInt("CASH", Reward);
                    PlayerPrefs.SetInt("RHINO", 1);
                    SelectedAnimal = 1;
                } else {
                    AnimalErrorText.enabled = true;
                    AnimalErrorText.text = "Not Enough Money..";
                }
            } else {
                // Moving on hides the carousel, stops this animal's sound and hands the view back
                // to the main camera for the terrain panel.
                SelectedAnimal = 1;
                TerrainSeletionPanel.SetActive(true);
                AnimalSelectionPanel.SetActive(false);
                Rhino.GetComponent<AudioSource>().Stop();
                MainCamera.SetActive(true);
                LionCamera.SetActive(false);
                RhinoCamera.SetActive(false);
                DinoCamera.SetActive(false);
                ElephantCamera.SetActive(false);
                HippoCamera.SetActive(false);
                GazelleCamera.SetActive(false);
            }
        }
        if (AnimalCounter == 2) {
            if (Animalunlock.text == "Buy") {
                if (Reward >= 300) {
                    Reward -= 300;
                    PlayerPrefs.SetInt("CASH", Reward);
                    PlayerPrefs.SetInt("DINO", 1);
                    SelectedAnimal = 2;
                } else {
                    AnimalErrorText.enabled = true;
                    AnimalErrorText.text = "Not Enough Money..";
                }
            } else {
                SelectedAnimal = 2;
                TerrainSeletionPanel.SetActive(true);
                AnimalSelectionPanel.SetActive(false);
                Dinosaur.GetComponent<AudioSource>().Stop();
                MainCamera.SetActive(true);
                LionCamera.SetActive(false);
                RhinoCamera.SetActive(false);
                DinoCamera.SetActive(false);
                ElephantCamera.SetActive(false);
                HippoCamera.SetActive(false);
                GazelleCamera.SetActive(false);
            }
        }
        if (AnimalCounter == 3) {
            if (Animalunlock.text == "Buy") {
                if (Reward >= 250) {
                    Reward -= 250;
                    PlayerPrefs.SetInt("CASH", Reward);
                    PlayerPrefs.SetInt("HATHI", 1);
                    SelectedAnimal = 3;
                } else {
                    AnimalErrorText.enabled = true;
                    AnimalErrorText.text = "Not Enough Money..";
                }
            } else {
                SelectedAnimal = 3;
                TerrainSeletionPanel.SetActive(true);
                AnimalSelectionPanel.SetActive(false);
                Elephant.GetComponent<AudioSource>().Stop();
                MainCamera.SetActive(true);
                LionCamera.SetActive(false);
                RhinoCamera.SetActive(false);
                DinoCamera.SetActive(false);
                ElephantCamera.SetActive(false);
                HippoCamera.SetActive(false);
                GazelleCamera.SetActive(false);
            }
        }
        if (AnimalCounter == 4) {
            if (Animalunlock.text == "Buy") {
                if (Reward >= 200) {
                    Reward -= 200;
                    PlayerPrefs.SetInt("CASH", Reward);
                    PlayerPrefs.SetInt("HIPPO", 1);
                    SelectedAnimal = 4;
                } else {
                    AnimalErrorText.enabled = true;
                    AnimalErrorText.text = "Not Enough Money..";
                }
            } else {
                SelectedAnimal = 4;
                TerrainSeletionPanel.SetActive(true);
                AnimalSelectionPanel.SetActive(false);
                Hippo.GetComponent<AudioSource>().Stop();
                MainCamera.SetActive(true);
                LionCamera.SetActive(false);
                RhinoCamera.SetActive(false);
                DinoCamera.SetActive(false);
                ElephantCamera.SetActive(false);
                HippoCamera.SetActive(false);
                GazelleCamera.SetActive(false);
            }
        }
        if (AnimalCounter == 5) {
            if (Animalunlock.text == "Buy") {
                if (Reward >= 150) {
                    Reward -= 150;
                    PlayerPrefs.SetInt("CASH", Reward);
                    PlayerPrefs.SetInt("GAZELLE", 1);
                    SelectedAnimal = 5;
                } else {
                    AnimalErrorText.enabled = true;
                    AnimalErrorText.text = "Not Enough Money..";
                }
            } else {
                SelectedAnimal = 5;
                TerrainSeletionPanel.SetActive(true);
                AnimalSelectionPanel.SetActive(false);
                Gazelle.GetComponent<AudioSource>().Stop();
                MainCamera.SetActive(true);
                LionCamera.SetActive(false);
                RhinoCamera.SetActive(false);
                DinoCamera.SetActive(false);
                ElephantCamera.SetActive(false);
                HippoCamera.SetActive(false);
                GazelleCamera.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Store counterpart of SelectAnimal: gun 0 is free. Guns 1 to 3 cost 750, 1500 and 2000, and
    /// unlock "GUN2", "GUN3" and "GUN4" when unitText shows "Buy" and Reward covers the price. Any
    /// other label returns to the main panel with the scenery and main camera restored. The gun
    /// label is set only by StoreButton and the GunNSelect methods, not by Update.
    /// </summary>
    public void SelectGunButton() {
        if (GunCounter == 0) {
            SelectedGun = 0;
            TerrainSeletionPanel.SetActive(false);
            MainPanel.SetActive(true);
            GunSelectionPanel.SetActive(false);
            ThingsOn();
            MainCamera.SetActive(true);
            StoreCam.SetActive(false);
        }
        if (GunCounter == 1) {
            if (unlockText.text == "Buy") {
                if (Reward >= 750) {
                    Reward -= 750;
                    PlayerPrefs.SetInt("CASH", Reward);
                    PlayerPrefs.SetInt("GUN2", 1);
                    SelectedGun = 1;
                } else {
                    errorText.enabled = true;
                    errorText.text = "Not Enough Money..";
                }
            } else {
                SelectedGun = 1;
                TerrainSeletionPanel.SetActive(false);
                MainPanel.SetActive(true);
                ThingsOn();
                GunSelectionPanel.SetActive(false);
                MainCamera.SetActive(true);
                StoreCam.SetActive(false);
            }
        }
        if (GunCounter == 2) {
            if (unlockText.text == "Buy") {
                if (Reward >= 1500) {
                    Reward -= 1500;
                    PlayerPrefs.SetInt("CASH", Reward);
                    PlayerPrefs.SetInt("GUN3", 1);
                    SelectedGun = 2;
                } else {
                    errorText.enabled = true;
                    errorText.text = "Not Enough Money..";
                }
            } else {
                SelectedGun = 2;
                TerrainSeletionPanel.SetActive(false);
                MainPanel.SetActive(true);
                ThingsOn();
                GunSelectionPanel.SetActive(false);
                MainCamera.SetActive(true);
                StoreCam.SetActive(false);
            }
        }
        if (GunCounter == 3) {
            if (unlockText.text == "Buy") {
                if (Reward >= 2000) {
                    Reward -= 2000;
                    PlayerPrefs.SetInt("CASH", Reward);
                    PlayerPrefs.SetInt("GUN4", 1);
                    SelectedGun = 3;
                } else {
                    errorText.enabled = true;
                    errorText.text = "Not Enough Money..";
                }
            } else {
                SelectedGun = 3;
                TerrainSeletionPanel.SetActive(false);
                MainPanel.SetActive(true);
                ThingsOn();
                GunSelectionPanel.SetActive(false);
                MainCamera.SetActive(true);
                StoreCam.SetActive(false);
            }
        }
    }
	/// <summary>
	/// Records the green terrain (through Main.Green), stops the main camera's Animation component
	/// and moves on to the level panel.
	/// </summary>
	public void GreenEnvironmentButton(){
		Green = true;
        Debug.Log("Green" + Green);
		White = false;
        MainCamera.GetComponent<Animation>().enabled = false;
		TerrainSeletionPanel.SetActive(false);
		LevelPanel.SetActive(true);
	}
	/// <summary>
	/// Same as GreenEnvironmentButton with the flags swapped.
	/// </summary>
	public void WhiteEnvironmentButton(){
        MainCamera.GetComponent<Animation>().enabled = false;
		Green = false;
		White =true;
		TerrainSeletionPanel.SetActive(false);
		LevelPanel.SetActive(true);
	}
	/// <summary>
	/// There is no bound here; the range depends on Update hiding the Next button image at index 5.
	/// </summary>
	public void NextAnimal(){
		AnimalCounter++;
	}
	/// <summary>
	/// Stepping back to the lion re-arms Once so its sound plays again on arrival.
	/// </summary>
	public void PreviousAnimal(){
		AnimalCounter--;
        if (AnimalCounter == 0) {
            Once = true;
        }
	}
	/// <summary>
	/// RateButton, MoreButton and PrivacyPolicy each pass a fixed web address to
	/// Application.OpenURL, which hands it to the system's browser or store handler.
	/// </summary>
	public void RateButton(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.huntinggame&hl=en");
	}
	public void MoreButton(){
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=0000000000000000000&hl=en");
	}
	public void PrivacyPolicy(){
		Application.OpenURL ("https://studio.example/privacy-policy/");
	}
	/// <summary>
	/// Application.Quit has no effect when running in the Unity editor.
	/// </summary>
	public void YesButton(){
		Application.Quit ();
	}
	/// <summary>
	/// Sets the time scale back to normal and hides the quit panel.
	/// </summary>
	public void NoButton(){
        
		Time.timeScale = 1;
		QuitPanel.SetActive (false);
	}

	/// <summary>
	/// Returns to terrain selection with only the main camera live.
	/// </summary>
	public void BackfromLevels(){
        LevelPanel.SetActive (false);
		TerrainSeletionPanel.SetActive (true);
		MainPanel.SetActive (false);
        MainCamera.SetActive(true);
        LionCamera.SetActive(false);
        RhinoCamera.SetActive(false);
        DinoCamera.SetActive(false);
        ElephantCamera.SetActive(false);
        HippoCamera.SetActive(false);
        GazelleCamera.SetActive(false);
        StoreCam.SetActive(false);
	}
	/// <summary>
	/// Undoes StoreButton: restores the scenery and switches from the store camera back to the main
	/// camera.
	/// </summary>
	public void BackFromGunSelection(){
		GunSelectionPanel.SetActive (false);
		MainPanel.SetActive (true);
        ThingsOn();
        StoreCam.SetActive(false);
        MainCamera.SetActive(true);
	}
	public void BackBuyCashButton(){
		BuyCashPanel.SetActive (false);
        GunSelectionPanel.SetActive(true);
	}
	/// <summary>
	/// Stops every animal's sound, including the crocodile's, which has no carousel entry, and
	/// clears Once so no sound is pending when the carousel reopens.
	/// </summary>
	public void BackFromAnimal(){
        AnimalSelectionPanel.SetActive(false);
        MainPanel.SetActive(true);
        Once = false;
        Gazelle.GetComponent<AudioSource>().Stop();
        Crocodile.GetComponent<AudioSource>().Stop();
        Lion.GetComponent<AudioSource>().Stop();
        Hippo.GetComponent<AudioSource>().Stop();
        Dinosaur.GetComponent<AudioSource>().Stop();
        Rhino.GetComponent<AudioSource>().Stop();
        Elephant.GetComponent<AudioSource>().Stop();
        MainCamera.SetActive(true);
        LionCamera.SetActive(false);
        RhinoCamera.SetActive(false);
        DinoCamera.SetActive(false);
        ElephantCamera.SetActive(false);
        HippoCamera.SetActive(false);
        GazelleCamera.SetActive(false);
    }
    /// <summary>
    /// Reopens the carousel with LionCamera on; while the panel is active, Update switches to the
    /// camera for the current AnimalCounter.
    /// </summary>
    public void BackfromTerrainSelection(){
        MainCamera.SetActive(false);
        AnimalSelectionPanel.SetActive(true);
        LionCamera.SetActive(true);
        TerrainSeletionPanel.SetActive(false);
        MainPanel.SetActive(false);
	}
	/// <summary>
	/// Hides the scenery, switches to the store camera and shows the first, free gun, matching
	/// Gun1Select's state.
	/// </summary>
	public void StoreButton(){
        GunSelectionPanel.SetActive(true);
        MainPanel.SetActive(false);
        ThingsOff();
        StoreCam.SetActive(true);
        MainCamera.SetActive(false);
        Gun_1 = true;
        Gun_2 = false;
        Gun_3 = false;
        Gun_4 = false;
        GunCounter = 0;
		Gun1.SetActive (true);
        Gun2.SetActive(false);
        Gun3.SetActive(false);
        Gun4.SetActive(false);
        GunName.text = "Remington M24 SWS";
        GunCost.text = string.Empty;
        unlockText.text = "Select";
	}
	public void BuyCashButton(){
        BuyCashPanel.SetActive (true);
		GunSelectionPanel.SetActive (false);
	}
    /// <summary>
    /// The first gun has no price, so it always shows "Select" with an empty cost.
    /// </summary>
    public void Gun1Select() {
        Gun_1 = true;
        Gun_2 = false;
        Gun_3 = false;
        Gun_4 = false;
        GunCounter = 0;
        Gun1.SetActive(true);
        Gun2.SetActive(false);
        Gun3.SetActive(false);
        Gun4.SetActive(false);
        GunName.text = "Remington M24 SWS";
        GunCost.text = string.Empty;
        unlockText.text = "Select";
    }
    /// <summary>
    /// Gun2Select to Gun4Select share this pattern: their pref key equal to 1 means owned,
    /// otherwise the label becomes "Buy" with the price.
    /// </summary>
    public void Gun2Select() {
        Gun_1 = false;
        Gun_2 = true;
        Gun_3 = false;
        Gun_4 = false;
        GunCounter = 1;
        Gun1.SetActive(false);
        Gun2.SetActive(true);
        Gun3.SetActive(false);
        Gun4.SetActive(false);
        GunName.text = "Remington 700 SPS";
        if (PlayerPrefs.GetInt("GUN2") == 1) {
            unlockText.text = "Select";
            GunCost.text = string.Empty;
        } else {
            unlockText.text = "Buy";
            GunCost.text = ("Cost: 750$");
        }
    }
    public void Gun3Select() {
        Gun_1 = false;
        Gun_2 = false;
        Gun_3 = true;
        Gun_4 = false;
        GunCounter = 2;
        Gun1.SetActive(false);
        Gun2.SetActive(false);
        Gun3.SetActive(true);
        Gun4.SetActive(false);
        GunName.text = "AWP v2 Sniper";
        if (PlayerPrefs.GetInt("GUN3") == 1) {
            unlockText.text = "Select";
            GunCost.text = string.Empty;
        } else {
            unlockText.text = "Buy";
            GunCost.text = ("Cost: 1500$");
        }
    }
    public void Gun4Select() {
        Gun_1 = false;
        Gun_2 = false;
        Gun_3 = false;
        Gun_4 = true;
        GunCounter = 3;
        Gun1.SetActive(false);
        Gun2.SetActive(false);
        Gun3.SetActive(false);
        Gun4.SetActive(true);
        GunName.text = "UTR 130";
        if (PlayerPrefs.GetInt("GUN4") == 1) {
            // Any text other than "Buy" takes SelectGunButton's proceed path, so this spelling
            // works the same as "Select".
            unlockText.text = "SELECT";
            GunCost.text = string.Empty;
        } else {
            unlockText.text = "Buy";
            GunCost.text = ("Cost: 2000$");
        }
    }
    /// <summary>
    /// Store backdrop: hides the scene groups and shows Sun; ThingsOn reverses every switch.
    /// </summary>
    public void ThingsOff() {
        Fishes.SetActive(false);
        Sea.SetActive(false);
        WaterFall.SetActive(false);
        Animals.SetActive(false);
        Env.SetActive(false);
        Sun.SetActive(true);
    }
    public void ThingsOn() {
        Fishes.SetActive(true);
        Sea.SetActive(true);
        WaterFall.SetActive(true);
        Animals.SetActive(true);
        Env.SetActive(true);
        Sun.SetActive(false);
    }
}
