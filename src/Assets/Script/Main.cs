/*
 * Drives the main menu of a game in which the player browses six animals, buys locked ones with
 * saved cash, picks a terrain and then opens a level panel. Screens are swapped by toggling panel,
 * model and camera GameObjects. Start sets up the menu, the button handlers move between the menu,
 * animal selection, terrain selection and level panels, and Update redraws the animal view every
 * frame from AnimalCounter. Progress is kept in PlayerPrefs: CASH holds money; RHINO, DINO, HATHI,
 * HIPPO and GAZELLE become 1 once bought; TERRAIN is 1 when snow is open; ADSUNLOCK is 1 to
 * suppress ads. Each screen shows a native banner under its own tag ("Small", "AnimalSmall",
 * "TerrainMedium"), and the handler that leaves the screen removes it by that tag.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using admob;
using Heyzap;

/// <summary>
/// Every handler uses the Inspector-assigned references directly with no null checks, so all of
/// them must be set in the scene.
/// </summary>
public class Main : MonoBehaviour {
	public GameObject MainCamera, StoreCamera;
	/// <summary>
	/// Green and White record the chosen terrain. They are static, so they are read through the
	/// class rather than through this instance. Start clears both, and each terrain button sets one
	/// and clears the other.
	/// </summary>
	public static bool Green;
	public static bool White;
	/// <summary>
	/// Each animal has a model and a camera that are switched on and off as a pair. Only one camera
	/// at a time, MainCamera or one animal camera, is meant to render.
	/// </summary>
	public GameObject Fishes, Environment, Sun, Sea, Waterfall, Animals, Lion, LionCamera, Rhino, RhinoCamera, Dinosaur, DinosaurCamera, Elephant, ElephantCamera, Hippo, HippoCamera, Gazelle, GazelleCamera, MainPanel, QuitPanel;
	public GameObject GreenLevelPanel, SnowLevelPanel, TerrainSeletionPanel, BuyCashPanel, AnimalSelectionPanel, SnowLock;
	/// <summary>
	/// Copy of the saved CASH value, read once in Start and written back to PlayerPrefs after each
	/// purchase.
	/// </summary>
	public int Cash;
	public Text TotalCashAnimal;
	/// <summary>
	/// Seconds the "Need More Cash..." warning stays visible. Start sets it to 1 and every hide
	/// resets it to 2, so the first warning lasts about one second and later ones about two.
	/// </summary>
	private float errortimer;

	/// <summary>
	/// The text of this label also serves as state: SelectAnimal compares it with "Buy" to choose
	/// between purchasing and selecting.
	/// </summary>
	public Text AnimalButtonforSelectUnlock;
	public Text AnimalCost;
	public Text AnimalErrorText;
	public Text AnimalName;
	public Image NextAnimalButton, PreviousAnimalButton, SelectAnimalButton;

	/// <summary>
	/// Index of the animal shown on the selection screen: 0 lion, 1 rhino, 2 T Rex, 3 elephant, 4
	/// hippo, 5 gazelle. The value 100 is used off that screen so that no case of Update's switch
	/// matches.
	/// </summary>
	public int AnimalCounter;

	/// <summary>
	/// Static index of the chosen animal, numbered like AnimalCounter. SelectAnimal sets it,
	/// including straight after a purchase.
	/// </summary>
	public static int SelectedAnimal;

	void Start () {


		// Removes the banners tagged "Loading1" and "Loading2" before the menu's own banner is
		// shown.
		admob.Admob.Instance().removeNativeBanner ("Loading1");
		admob.Admob.Instance().removeNativeBanner ("Loading2");

		// Only a saved value of exactly 1 turns ads off; the default 0 for a key that was never
		// saved shows them.
		if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(550, 80), AdPosition.TOP_CENTER,0,"YOUR_ADMOB_NATIVE_SMALL_UNIT_ID","Small");
		}

			MainPanel.SetActive (true);
			MainCamera.SetActive (true);
			StoreCamera.SetActive (false);

			// All animal cameras start off, so MainCamera alone renders the menu.
			LionCamera.SetActive (false);
			RhinoCamera.SetActive (false);
			DinosaurCamera.SetActive (false);
			HippoCamera.SetActive (false);
			ElephantCamera.SetActive (false);
			GazelleCamera.SetActive (false);

			// Hides the six animal models. ThingsOn below then shows the menu scenery and hides
			// Sun.
			AnimalsOf ();

			QuitPanel.SetActive (false);
			AnimalSelectionPanel.SetActive (false);
			TerrainSeletionPanel.SetActive (false);
			GreenLevelPanel.SetActive (false);
			SnowLevelPanel.SetActive (false);
			BuyCashPanel.SetActive (false);

			ThingsOn ();
	
			// With 100 the animal switch in Update stays idle until PlayButton sets the counter to
			// 0.
			AnimalCounter = 100;
			SelectedAnimal = 0;

				Green = false;
				White = false;

				errortimer = 1f;

			// Read only here; each purchase in SelectAnimal updates this field and the saved key
			// together.
			Cash = PlayerPrefs.GetInt("CASH");

		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

				// The AdMob interstitial requested here is the one BackfromLevels and
				// BackFromAnimal show. Each of them requests a replacement after showing it.
				Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_UNIT_ID","YOUR_ADMOB_INTERSTITIAL_UNIT_ID");

				Admob.Instance().loadInterstitial();

			Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
			
			HZInterstitialAd.Fetch();
			HZVideoAd.Fetch();
			
			AppLovin.InitializeSdk();
			AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
			AppLovin.PreloadInterstitial();

			StartApp.StartAppWrapper.init ();
			StartApp.StartAppWrapper.loadAd ();

				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
				StartApp.StartAppWrapper.showSplash ();
				}
	}

	void Update () {
		
		/****Check Snow Unlock-Start*****/
		
		if (PlayerPrefs.GetInt ("TERRAIN") == 1) {
			SnowLock.SetActive(false);
		} else {
			SnowLock.SetActive(true);
		}
		/****Check Snow Unlock-End*****/

	/****Check Back Button of Mobile-Start*****/
		if (Input.GetKey (KeyCode.Escape)) {
			QuitPanel.SetActive (true);
		}
		/****Check Back Button of Mobile-End*****/

		TotalCashAnimal.text = "Total Cash: " + PlayerPrefs.GetInt ("CASH").ToString ();

		// While the selection screen is open, the view is rebuilt every frame. Each case turns off
		// MainCamera and every other animal with its camera, turns on one pair, sets the arrow
		// images and writes "Select" or "Buy". A counter outside 0 to 5 matches no case and leaves
		// the view as it was.
		if (AnimalSelectionPanel.activeInHierarchy)
		switch(AnimalCounter){

			/****LION*****/
		case 0:
			MainCamera.SetActive(false);
			Hippo.SetActive(false);
			HippoCamera.SetActive(false);
			Gazelle.SetActive(false);
			GazelleCamera.SetActive (false);
			Elephant.SetActive(false);
			ElephantCamera.SetActive(false);
			Dinosaur.SetActive(false);
			DinosaurCamera.SetActive(false);
			Rhino.SetActive(false);
			RhinoCamera.SetActive(false);

			Lion.SetActive(true);
			LionCamera.SetActive(true);

			// The lion is the first entry, so the previous arrow image is hidden. It has no unlock
			// key or cost, so it can always be selected.
			NextAnimalButton.enabled = true;
			PreviousAnimalButton.enabled = false;

			AnimalName.text = "Lion";
			AnimalButtonforSelectUnlock.text = "Select";
			AnimalCost.text = string.Empty;
			break;
			
			
			/****RHINO*****/
		case 1:
			MainCamera.SetActive(false);
			Hippo.SetActive(false);
			HippoCamera.SetActive(false);
			Gazelle.SetActive(false);
			GazelleCamera.SetActive (false);
			Elephant.SetActive(false);
			ElephantCamera.SetActive(false);
			Dinosaur.SetActive(false);
			DinosaurCamera.SetActive(false);

			Rhino.SetActive(true);
			RhinoCamera.SetActive(true);
			
			Lion.SetActive(false);
			LionCamera.SetActive(false);

			NextAnimalButton.enabled = true;
			PreviousAnimalButton.enabled = true;

			AnimalName.text = "RhinoCeros";
			
			// After SelectAnimal saves RHINO as 1, the next frame rewrites the label as "Select".
			// That relabel is what lets a second press pick the animal.
			if(PlayerPrefs.GetInt("RHINO")==1){
				AnimalButtonforSelectUnlock.text = "Select";
				AnimalCost.text = string.Empty;
			}else{
				AnimalButtonforSelectUnlock.text = "Buy";
				AnimalCost.text = "Cost: 350$";
			}
			break;
			
			
			/****T REX*****/
		case 2:
			MainCamera.SetActive(false);
			Hippo.SetActive(false);
			HippoCamera.SetActive(false);
			Gazelle.SetActive(false);
			GazelleCamera.SetActive (false);
			Elephant.SetActive(false);
			ElephantCamera.SetActive(false);
			Dinosaur.SetActive(true);
			DinosaurCamera.SetActive(true);

			Rhino.SetActive(false);
			RhinoCamera.SetActive(false);
			
			Lion.SetActive(false);
			LionCamera.SetActive(false);

			NextAnimalButton.enabled = true;
			PreviousAnimalButton.enabled = true;

			AnimalName.text = "T Rex";
			
			if(PlayerPrefs.GetInt("DINO")==1){
				AnimalButtonforSelectUnlock.text = "Select";
				AnimalCost.text = string.Empty;
			}else{
				AnimalButtonforSelectUnlock.text = "Buy";
				AnimalCost.text = "Cost: 300$";
			}
			break;
			
			/****Elephant*****/
		case 3:
			MainCamera.SetActive(false);
			Hippo.SetActive(false);
			HippoCamera.SetActive(false);
			Gazelle.SetActive(false);
			GazelleCamera.SetActive (false);
			Elephant.SetActive(true);
			ElephantCamera.SetActive(true);
			Dinosaur.SetActive(false);
			DinosaurCamera.SetActive(false);

			Rhino.SetActive(false);
			RhinoCamera.SetActive(false);
			
			Lion.SetActive(false);
			LionCamera.SetActive(false);

			NextAnimalButton.enabled = true;
			PreviousAnimalButton.enabled = true;

			AnimalName.text = "Elephant";
			
			if(PlayerPrefs.GetInt("HATHI")==1){
				AnimalButtonforSelectUnlock.text = "Select";
				AnimalCost.text = string.Empty;
			}else{
				AnimalButtonforSelectUnlock.text = "Buy";
				AnimalCost.text = "Cost: 250$";
			}
			break;
			
			/****Hippo***/
		case 4:
			MainCamera.SetActive(false);
			Hippo.SetActive(true);
			HippoCamera.SetActive(true);
			Gazelle.SetActive(false);
			GazelleCamera.SetActive (false);
			Elephant.SetActive(false);
			ElephantCamera.SetActive(false);
			Dinosaur.SetActive(false);
			DinosaurCamera.SetActive(false);
			
			Rhino.SetActive(false);
			RhinoCamera.SetActive(false);
			
			Lion.SetActive(false);
			LionCamera.SetActive(false);

			NextAnimalButton.enabled = true;
			PreviousAnimalButton.enabled = true;

			AnimalName.text = "Hippopotamus";
			
			if(PlayerPrefs.GetInt("HIPPO")==1){
				AnimalButtonforSelectUnlock.text = "Select";
				AnimalCost.text = string.Empty;
			}else{
				AnimalButtonforSelectUnlock.text = "Buy";
				AnimalCost.text = "Cost: 200$";
			}
			break;
			
			/****Gazelle*****/
		case 5:
			MainCamera.SetActive(false);
			Hippo.SetActive(false);
			HippoCamera.SetActive(false);
			Gazelle.SetActive(true);
			GazelleCamera.SetActive (true);
			Elephant.SetActive(false);
			ElephantCamera.SetActive(false);
			Dinosaur.SetActive(false);
			DinosaurCamera.SetActive(false);
			
			Rhino.SetActive(false);
			RhinoCamera.SetActive(false);
			
			Lion.SetActive(false);
			LionCamera.SetActive(false);

			// The gazelle is the last entry, so the next arrow image is hidden; NextAnimal itself
			// does not limit the counter.
			NextAnimalButton.enabled = false;
			PreviousAnimalButton.enabled = true;

			AnimalName.text = "Gazelle";
			
			if(PlayerPrefs.GetInt("GAZELLE")==1){
				AnimalButtonforSelectUnlock.text = "Select";
				AnimalCost.text = string.Empty;
			}else{
				AnimalButtonforSelectUnlock.text = "Buy";
				AnimalCost.text = "Cost: 150$";
			}
			break;

		}
		
		/*****WARNING CHECK-START*****/
		if (AnimalErrorText.enabled) {
			if (errortimer >= 0f) {
				errortimer -= Time.deltaTime;
			}
			if (errortimer <= 0f) {
				errortimer = 2f;
				AnimalErrorText.enabled = false;
			}
		}
		/*****WARNING CHECK-END*****/
	}

		/***PLAY BUTTON-START***/

	public void PlayButton(){

		// Removes the menu banner and shows the lion view. Setting AnimalCounter to 0 hands the
		// screen to Update's switch.
		admob.Admob.Instance().removeNativeBanner("Small");

			MainPanel.SetActive (false);
			AnimalSelectionPanel.SetActive (true);

		MainCamera.SetActive (false);
		Lion.SetActive (true);
		LionCamera.SetActive (true);

				AnimalCounter = 0;

				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 80), AdPosition.TOP_CENTER,0,"YOUR_ADMOB_NATIVE_SMALL_UNIT_ID","AnimalSmall");
				}
	}

	/***PLAY BUTTON-END***/

	/***SELECT A ANIMAL BUTTON-START***/
	public void SelectAnimal(){

		// For the lion or an owned animal, the branch stores SelectedAnimal, stops the lion's
		// audio source and opens terrain selection with its banner. It also restores MainCamera
		// with every animal camera and model off. For a locked animal labelled "Buy", it only
		// charges the price and saves the unlock, leaving the player on this screen.
		admob.Admob.Instance().removeNativeBanner("AnimalSmall");

				if (AnimalCounter == 0) {
				
						SelectedAnimal = 0;
			Lion.GetComponent<AudioSource>().Stop();
						TerrainSeletionPanel.SetActive(true);
				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
						admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(420, 180), AdPosition.TOP_LEFT,0,"YOUR_ADMOB_NATIVE_MEDIUM_UNIT_ID","TerrainMedium");
				}
						AnimalSelectionPanel.SetActive(false);
						MainCamera.SetActive(true);
						LionCamera.SetActive(false);
						RhinoCamera.SetActive(false);
						DinosaurCamera.SetActive(false);
						HippoCamera.SetActive(false);
						ElephantCamera.SetActive(false);
						GazelleCamera.SetActive(false);
						AnimalsOf();
						

				} 
				
				if (AnimalCounter == 1) {
			
						if (AnimalButtonforSelectUnlock.text == "Buy") {
								// Example: with Cash at 400, buying the rhino leaves 50, which is
								// saved to CASH together with RHINO = 1. With 349 nothing is
								// charged and the warning appears instead.
								if (Cash >= 350) {
										Cash = Cash - 350;
										PlayerPrefs.SetInt ("CASH", Cash);

										PlayerPrefs.SetInt ("RHINO", 1); 

										SelectedAnimal = 1;
								} else {
										// Enabling the text starts the countdown in Update, which
										// later hides it.
										AnimalErrorText.enabled = true;
										AnimalErrorText.text = "Need More Cash...";
								}
						}else{
				SelectedAnimal = 1;
				Lion.GetComponent<AudioSource>().Stop();
								TerrainSeletionPanel.SetActive(true);
				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
								admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(420, 180), AdPosition.TOP_LEFT,0,"YOUR_ADMOB_NATIVE_MEDIUM_UNIT_ID","TerrainMedium");
				}
								AnimalSelectionPanel.SetActive(false);
								MainCamera.SetActive(true);
								LionCamera.SetActive(false);
								RhinoCamera.SetActive(false);
								DinosaurCamera.SetActive(false);
								HippoCamera.SetActive(false);
								ElephantCamera.SetActive(false);
								GazelleCamera.SetActive(false);
								AnimalsOf();
								
			}
				}

				if (AnimalCounter == 2) {
			
						if (AnimalButtonforSelectUnlock.text == "Buy") {
								// The prices here (T Rex 300, elephant 250, hippo 200, gazelle
								// 150) are repeated in the cost labels set by Update, so each pair
								// must be changed together.
								if (Cash >= 300) {
										Cash = Cash - 300;
										PlayerPrefs.SetInt ("CASH", Cash);
										PlayerPrefs.SetInt ("DINO", 1);

										SelectedAnimal = 2;
								} else {
										AnimalErrorText.enabled = true;
										AnimalErrorText.text = "Need More Cash...";
								}
						} else{
				SelectedAnimal = 2;
				Lion.GetComponent<AudioSource>().Stop();
								TerrainSeletionPanel.SetActive(true);
				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
								admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(420, 180), AdPosition.TOP_LEFT,0,"YOUR_ADMOB_NATIVE_MEDIUM_UNIT_ID","TerrainMedium");
				}
								AnimalSelectionPanel.SetActive(false);
								MainCamera.SetActive(true);
								LionCamera.SetActive(false);
								RhinoCamera.SetActive(false);
								DinosaurCamera.SetActive(false);
								HippoCamera.SetActive(false);
								ElephantCamera.SetActive(false);
								GazelleCamera.SetActive(false);
								AnimalsOf();
								
						}	
				}
				
				if (AnimalCounter == 3) {
			
						if (AnimalButtonforSelectUnlock.text == "Buy") {
								if (Cash >= 250) {
										Cash = Cash - 250;
										PlayerPrefs.SetInt ("CASH", Cash);
										PlayerPrefs.SetInt ("HATHI", 1);

										SelectedAnimal = 3;
								} else {
										AnimalErrorText.enabled = true;
										AnimalErrorText.text = "Need More Cash...";
								}
						} else{
				SelectedAnimal = 3;
				Lion.GetComponent<AudioSource>().Stop();
								TerrainSeletionPanel.SetActive(true);
				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
								admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(420, 180), AdPosition.TOP_LEFT,0,"YOUR_ADMOB_NATIVE_MEDIUM_UNIT_ID","TerrainMedium");
				}
								AnimalSelectionPanel.SetActive(false);
								MainCamera.SetActive(true);
								LionCamera.SetActive(false);
								RhinoCamera.SetActive(false);
								DinosaurCamera.SetActive(false);
								HippoCamera.SetActive(false);
								ElephantCamera.SetActive(false);
								GazelleCamera.SetActive(false);
								AnimalsOf();
								
						}	
				}
				
				if (AnimalCounter == 4) {
			
						if (AnimalButtonforSelectUnlock.text == "Buy") {
								if (Cash >= 200) {
										Cash = Cash - 200;
										PlayerPrefs.SetInt ("CASH", Cash);
										PlayerPrefs.SetInt ("HIPPO", 1);

										SelectedAnimal = 4;
								} else {
										AnimalErrorText.enabled = true;
										AnimalErrorText.text = "Need More Cash...";
								}
						} else {
				SelectedAnimal = 4;
								Lion.GetComponent<AudioSource>().Stop();
								TerrainSeletionPanel.SetActive(true);
				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
								admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(420, 180), AdPosition.TOP_LEFT,0,"YOUR_ADMOB_NATIVE_MEDIUM_UNIT_ID","TerrainMedium");
				}
								AnimalSelectionPanel.SetActive(false);
								MainCamera.SetActive(true);
								LionCamera.SetActive(false);
								RhinoCamera.SetActive(false);
								DinosaurCamera.SetActive(false);
								HippoCamera.SetActive(false);
								ElephantCamera.SetActive(false);
								GazelleCamera.SetActive(false);
								AnimalsOf();
								
						}	
				}
				
				if (AnimalCounter == 5) {
			
						if (AnimalButtonforSelectUnlock.text == "Buy") {
								if (Cash >= 150) {
										Cash = Cash - 150;
										PlayerPrefs.SetInt ("CASH", Cash);
										PlayerPrefs.SetInt ("GAZELLE", 1);

										SelectedAnimal = 5;
								} else {
										AnimalErrorText.enabled = true;
										AnimalErrorText.text = "Need More Cash...";
								}
						} else{
				SelectedAnimal = 5;
				Lion.GetComponent<AudioSource>().Stop();
								TerrainSeletionPanel.SetActive(true);
				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
								admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(420, 180), AdPosition.TOP_LEFT,0,"YOUR_ADMOB_NATIVE_MEDIUM_UNIT_ID","TerrainMedium");
				}
								AnimalSelectionPanel.SetActive(false);
								MainCamera.SetActive(true);
								LionCamera.SetActive(false);
								RhinoCamera.SetActive(false);
								DinosaurCamera.SetActive(false);
								HippoCamera.SetActive(false);
								ElephantCamera.SetActive(false);
								GazelleCamera.SetActive(false);
								AnimalsOf();

								
						}	
				}
	
	}
	/***SELECT A ANIMAL BUTTON-END***/


	public void GreenEnvironmentButton () {

		// Marks the green terrain as chosen and opens its level panel. It also disables the
		// Animation component on MainCamera.
		admob.Admob.Instance().removeNativeBanner("TerrainMedium");
			Green = true;
				Debug.Log ("Green" + Green);
			White = false;
				MainCamera.GetComponent<Animation> ().enabled = false;
			TerrainSeletionPanel.SetActive (false);
			GreenLevelPanel.SetActive (true);
				
	}
	public void WhiteEnvironmentButton () {

		// Mirrors the green button for snow: it sets White, clears Green and opens SnowLevelPanel.
		admob.Admob.Instance().removeNativeBanner("TerrainMedium");
			MainCamera.GetComponent<Animation> ().enabled = false;
			Green = false;
			White = true;
			TerrainSeletionPanel.SetActive (false);
			SnowLevelPanel.SetActive (true);
	}

	/// <summary>
	/// Only the arrow images that Update hides at each end keep the counter within 0 to 5.
	/// </summary>
	public void NextAnimal(){
		AnimalCounter += 1;
	}
	
	public void PreviousAnimal(){
		AnimalCounter -= 1;
	}

	public void RateButton(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.animalhunting");

	}

	public void MoreButton(){
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID");
	}

	public void PrivacyPolicy() {
		Application.OpenURL("https://studio.example/privacy-policy/");
	}

	public void BackfromLevels(){

				// The loaded interstitial is shown and another is requested at once, so the next
				// back press has one ready.
				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
				admob.Admob.Instance().showInterstitial();
				admob.Admob.Instance().loadInterstitial();
				}

				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
						admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(420, 180), AdPosition.TOP_LEFT,0,"YOUR_ADMOB_NATIVE_MEDIUM_UNIT_ID","TerrainMedium");
				}

					// If the green panel is not active, the snow panel is treated as the open one.
					// Both paths return to terrain selection, whose banner was just shown.
					if(GreenLevelPanel.activeInHierarchy){
					GreenLevelPanel.SetActive (false);
					TerrainSeletionPanel.SetActive (true);
					}else{
					SnowLevelPanel.SetActive (false);
					TerrainSeletionPanel.SetActive (true);
					}

	}

	public void BackFromAnimal(){

				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
				admob.Admob.Instance().showInterstitial();
				admob.Admob.Instance().loadInterstitial();
				}

			// Swaps the selection banner for the menu banner, matching what Start shows.
			admob.Admob.Instance().removeNativeBanner("AnimalSmall");
				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
						admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(550, 80), AdPosition.TOP_CENTER,0,"YOUR_ADMOB_NATIVE_SMALL_UNIT_ID","Small");
				}
				// Without 100, Update's switch would keep turning an animal camera on over
				// MainCamera.
				AnimalCounter = 100;
			
			MainPanel.SetActive (true);
			AnimalSelectionPanel.SetActive (false);
			MainCamera.SetActive (true);
			LionCamera.SetActive (false);
			RhinoCamera.SetActive (false);
			DinosaurCamera.SetActive (false);
			HippoCamera.SetActive (false);
			ElephantCamera.SetActive (false);
			GazelleCamera.SetActive (false);
		
		// Plays the clip named "CameraAnimation" on MainCamera's Animation component.
		MainCamera.GetComponent<Animation>().Play ("CameraAnimation");

			// All six animal audio sources are stopped, because the player may leave while any
			// animal is displayed.
			Gazelle.GetComponent<AudioSource>().Stop();
			Lion.GetComponent<AudioSource>().Stop();
			Hippo.GetComponent<AudioSource>().Stop();
			Dinosaur.GetComponent<AudioSource>().Stop();
			Rhino.GetComponent<AudioSource>().Stop();
			Elephant.GetComponent<AudioSource>().Stop();
			

	}
	
	public void BackfromTerrainSelection(){

		// AnimalCounter still holds the value from the last selection. On the next frame Update's
		// switch therefore replaces this lion view with that animal.
		admob.Admob.Instance().removeNativeBanner("TerrainMedium");

				if(PlayerPrefs.GetInt("ADSUNLOCK")!=1){
						admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 80), AdPosition.TOP_CENTER,0,"YOUR_ADMOB_NATIVE_SMALL_UNIT_ID","AnimalSmall");
				}
			MainCamera.SetActive (false);
			AnimalSelectionPanel.SetActive (true);
			LionCamera.SetActive (true);
			Lion.SetActive (true);
			TerrainSeletionPanel.SetActive (false);
			MainPanel.SetActive (false);
	
	}
	
	public void YesButton() {
			Application.Quit ();
	}
	
	public void NoButton() {
			// Restores the normal time scale before hiding the quit prompt.
			Time.timeScale = 1f;
			QuitPanel.SetActive (false);
	}

	/// <summary>
	/// Hides only the models; callers switch the matching cameras off separately.
	/// </summary>
	public void AnimalsOf () {
		Lion.SetActive (false);
		Rhino.SetActive (false);
		Hippo.SetActive (false);
		Elephant.SetActive (false);
		Dinosaur.SetActive (false);
		Gazelle.SetActive (false);
	}

	/// <summary>
	/// Opposite of ThingsOn: it hides the fishes, sea, waterfall, animals and environment and shows
	/// Sun, so Sun is on only while that scenery is off.
	/// </summary>
	public void ThingsOf () {
		Fishes.SetActive (false);
		Sea.SetActive (false);
		Waterfall.SetActive (false);
		Animals.SetActive (false);
		Environment.SetActive (false);
		Sun.SetActive (true);
	}
	
	public void ThingsOn () {
		Fishes.SetActive (true);
		Sea.SetActive (true);
		Waterfall.SetActive (true);
		Animals.SetActive (true);
		Environment.SetActive (true);
		Sun.SetActive (false);
		
	}

	public void Store () {

		admob.Admob.Instance().removeNativeBanner("Small");
		// Removes the menu banner, then loads the store scene by build index 22, so it depends on
		// the scene order in the build settings.
		Application.LoadLevel (22);

		 
	}
}
