/*
 * Sets the kill target and on-screen objective for the loaded scene, then flags the level complete
 * once enough kills are counted. Start zeroes the shared DamageManager.Counter and matches the
 * scene name "01" to "20". From MainMenu.SelectedAnimal it picks the animal word and, on some
 * levels, the target number, storing them in counter and ObjectiveText. Update then compares
 * DamageManager.Counter, which this class only resets and reads, with counter every frame and sets
 * General.GameComplete when the target is met. Any kill counted before Start runs is lost to the
 * reset.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelsScript : MonoBehaviour {

	/// <summary>
	/// Kills required to finish the level. Start overwrites it only when the scene name matches a
	/// block and, in per-animal blocks, only when SelectedAnimal is 0–6. Otherwise the Inspector
	/// value stays; if that is 0, Update reports completion on the first frame, since 0 &gt;= 0.
	/// </summary>
	public int counter;
	/// <summary>
	/// UI label that receives the objective; it must be assigned for any matched scene, since every
	/// matched block with a valid animal code writes to it.
	/// </summary>
	public Text ObjectiveText;

	// Use this for initialization
	void Start () {
		// Zeroed before the target is set, so kills from a previous scene or attempt do not count
		// toward this one; it is reached through the type name, so one value is shared by every
		// instance.
		DamageManager.Counter = 0;

				// Scene names are distinct, so at most one of these blocks runs even though they
				// are separate ifs rather than else-ifs. Within the blocks the SelectedAnimal
				// codes map to 0 Lion, 1 Rhino, 2 Dinosaur, 3 Elephant, 4 Hippo, 5 Deer and 6
				// Crocodile. A code outside 0–6 sets no text.
				if (Application.loadedLevelName == "01") {

						// The target is set before the animal checks, so it applies for every
						// SelectedAnimal, even one that matches no branch and leaves the text
						// unchanged.
						counter = 1;
						// string.Format with no arguments returns the text as is; a literal brace
						// in any of these strings would be read as a format item and throw.
						if (MainMenu.SelectedAnimal == 5)
								ObjectiveText.text = string.Format ("Kill 1 Deer");
					
						if (MainMenu.SelectedAnimal == 0)
								ObjectiveText.text = string.Format ("Kill 1 Lion");	

						if (MainMenu.SelectedAnimal == 4)
								ObjectiveText.text = string.Format ("Kill 1 Hippo");

						if (MainMenu.SelectedAnimal == 1)
								ObjectiveText.text = string.Format ("Kill 1 Rhino");	

						if (MainMenu.SelectedAnimal == 3)
								ObjectiveText.text = string.Format ("Kill 1 Elephant");

						if (MainMenu.SelectedAnimal == 6)
								ObjectiveText.text = string.Format ("Kill 1 Crocodile");	

						if (MainMenu.SelectedAnimal == 2)
								ObjectiveText.text = string.Format ("Kill 1 Dinosaur");	

			
			
				}

				// Level 02 follows level 01's layout, with a target of two and plural names.
				if (Application.loadedLevelName == "02") {

						counter = 2;
						if (MainMenu.SelectedAnimal == 5)
								ObjectiveText.text = string.Format ("Kill 2 Deers");
					
						if (MainMenu.SelectedAnimal == 0)
								ObjectiveText.text = string.Format ("Kill 2 Lions");	
						
						if (MainMenu.SelectedAnimal == 4)
								ObjectiveText.text = string.Format ("Kill 2 Hippos");
						
						if (MainMenu.SelectedAnimal == 1)
								ObjectiveText.text = string.Format ("Kill 2 Rhinos");	
						
						if (MainMenu.SelectedAnimal == 3)
								ObjectiveText.text = string.Format ("Kill 2 Elephants");
						
						if (MainMenu.SelectedAnimal == 6)
								ObjectiveText.text = string.Format ("Kill 2 Crocodiles");	
						
						if (MainMenu.SelectedAnimal == 2)
								ObjectiveText.text = string.Format ("Kill 2 Dinosaurs");
			
				}

				// Level 03 uses a fixed target of three for every animal.
				if (Application.loadedLevelName == "03") {
						
						counter = 3;
						if (MainMenu.SelectedAnimal == 5)
								ObjectiveText.text = string.Format ("Kill 3 Deers");
						
						if (MainMenu.SelectedAnimal == 0)
								ObjectiveText.text = string.Format ("Kill 3 Lions");	
						
						if (MainMenu.SelectedAnimal == 4)
								ObjectiveText.text = string.Format ("Kill 3 Hippos");
						
						if (MainMenu.SelectedAnimal == 1)
								ObjectiveText.text = string.Format ("Kill 3 Rhinos");	
						
						if (MainMenu.SelectedAnimal == 3)
								ObjectiveText.text = string.Format ("Kill 3 Elephants");
						
						if (MainMenu.SelectedAnimal == 6)
								ObjectiveText.text = string.Format ("Kill 3 Crocodiles");	
						
						if (MainMenu.SelectedAnimal == 2)
								ObjectiveText.text = string.Format ("Kill 3 Dinosaurs");
			
			
				}

				// Level 04 target is 2. This class checks only DamageManager.Counter against 2, so
				// any headshot rule named in the text is not applied here.
				if (Application.loadedLevelName == "04") {
						counter = 2;
						if (MainMenu.SelectedAnimal == 5)
								ObjectiveText.text = string.Format ("Kill atleast 2 Deers With HeadShot");
						
						if (MainMenu.SelectedAnimal == 0)
								ObjectiveText.text = string.Format ("Kill atleast 2 Lions With HeadShot");	
						
						if (MainMenu.SelectedAnimal == 4)
								ObjectiveText.text = string.Format ("Kill atleast 2 Hippos With HeadShot");
						
						if (MainMenu.SelectedAnimal == 1)
								ObjectiveText.text = string.Format ("Kill atleast 2 Rhinoceros With HeadShot");	
						
						if (MainMenu.SelectedAnimal == 3)
								ObjectiveText.text = string.Format ("Kill atleast 2 Elephants With HeadShot");
						
						if (MainMenu.SelectedAnimal == 6)
								ObjectiveText.text = string.Format ("Kill atleast 2 Crocodiles With HeadShot");	
						
						if (MainMenu.SelectedAnimal == 2)
								ObjectiveText.text = string.Format ("Kill atleast 2 Dinosaurs With HeadShot");

			
				}

				// Bonus scenes 05, 10 and 20 ignore SelectedAnimal: counter is always 10 and the
				// text is the same for any animal.
				if (Application.loadedLevelName == "05") {
						counter = 10;
						ObjectiveText.text = string.Format ("Bonus Round: Hunt for as many as Animals you can in given time");
				}

				// From this level on, several blocks set counter inside each animal branch, so the
				// target varies by animal. Here it is 5 for codes 0, 1, 3, 4, 5 and 6, and 3 for
				// Dinosaur (2). With any other code neither counter nor text changes, so the
				// Inspector value is used.
				if (Application.loadedLevelName == "06") {
			
						if (MainMenu.SelectedAnimal == 5) {
								counter = 5;
								ObjectiveText.text = string.Format ("Hunt for 5 Deers and earn some Cash");
								
						}
			
						if (MainMenu.SelectedAnimal == 0) {
								counter = 5;
								ObjectiveText.text = string.Format ("Hunt for 5 Lions and earn some Cash");	
								
						}
			
						if (MainMenu.SelectedAnimal == 4) {
								counter = 5;
								ObjectiveText.text = string.Format ("Hunt for 5 Hippos and earn some Cash");
								
						}
			
						if (MainMenu.SelectedAnimal == 1) {
								counter = 5;
								ObjectiveText.text = string.Format ("Hunt for 5 Rhinocers and earn some Cash");	
								
						}
			
						if (MainMenu.SelectedAnimal == 3) {
								counter = 5;
								ObjectiveText.text = string.Format ("Hunt for 5 Elephants and earn some Cash");
								
						}
			
						if (MainMenu.SelectedAnimal == 6) {
								counter = 5;
								ObjectiveText.text = string.Format ("Hunt for 5 Crocodiles and earn some Cash");	
								
						}
			
						// Dinosaur is the only code with a lower target in this level.
						if (MainMenu.SelectedAnimal == 2) {
								counter = 3;
								ObjectiveText.text = string.Format ("Hunt for 3 Dinosaurs and earn some Cash");	
								
						}
			
			
				}

				// Level 07 uses a fixed target of 2. "In a row" appears only in the text, because
				// Update compares just the count.
				if (Application.loadedLevelName == "07") {
			
						counter = 2;
						if (MainMenu.SelectedAnimal == 5)
								ObjectiveText.text = string.Format ("Hunt for 2 Deers with Headshot in a Row");
						
						if (MainMenu.SelectedAnimal == 0)
								ObjectiveText.text = string.Format ("Hunt for 2 Lions with Headshot in a Row");	
						
						if (MainMenu.SelectedAnimal == 4)
								ObjectiveText.text = string.Format ("Hunt for 2 Hippos with Headshot in a Row");
						
						if (MainMenu.SelectedAnimal == 1)
								ObjectiveText.text = string.Format ("Hunt for 2 Rhinoceros with Headshot in a Row");	
						
						if (MainMenu.SelectedAnimal == 3)
								ObjectiveText.text = string.Format ("Hunt for 2 Elephants with Headshot in a Row");
						
						if (MainMenu.SelectedAnimal == 6)
								ObjectiveText.text = string.Format ("Hunt for 2 Crocodiles with Headshot in a Row");	
						
						if (MainMenu.SelectedAnimal == 2)
								ObjectiveText.text = string.Format ("Hunt for 2 Dinosaurs with Headshot in a Row");
					
			
				}

				// Level 08 needs 8 kills for every animal except Dinosaur, which needs 5. The time
				// limit named in the text is not handled in this class.
				if (Application.loadedLevelName == "08") {

						if (MainMenu.SelectedAnimal == 5) {
								counter = 8;
								ObjectiveText.text = string.Format ("Kill 8 deers in Given Time to Complete this Mission");
						}

						if (MainMenu.SelectedAnimal == 0) {
								counter = 8;
								ObjectiveText.text = string.Format ("Kill 8 Lions in Given Time to Complete this Mission");
						}
					
						if (MainMenu.SelectedAnimal == 4) {
								counter = 8;
								ObjectiveText.text = string.Format ("Kill 8 Hippos in Given Time to Complete this Mission");
						}
					
						if (MainMenu.SelectedAnimal == 1) {
								counter = 8;
								ObjectiveText.text = string.Format ("Kill 8 Rhinoceros in Given Time to Complete this Mission");
						} 
					
						if (MainMenu.SelectedAnimal == 3) {
								counter = 8;
								ObjectiveText.text = string.Format ("Kill 8 Elephants in Given Time to Complete this Mission");
						}
					
						if (MainMenu.SelectedAnimal == 6) {
								counter = 8;
								ObjectiveText.text = string.Format ("Kill 8 Crocodiles in Given Time to Complete this Mission");
						} 
					
						// The Dinosaur branch again lowers the target, here from 8 to 5.
						if (MainMenu.SelectedAnimal == 2) {
								counter = 5;
								ObjectiveText.text = string.Format ("Kill 5 Dinosaurs in Given Time to Complete this Mission");
						}
				}

				// Level 09 uses a fixed target of 4 for all animals, set before the checks.
				if (Application.loadedLevelName == "09") {
			
						counter = 4;
						if (MainMenu.SelectedAnimal == 5)
								ObjectiveText.text = string.Format ("Hunt atleast 4 Deers with Shot in Head ");
						
						if (MainMenu.SelectedAnimal == 0)
								ObjectiveText.text = string.Format ("Hunt atleast 4 Lions with Shot in Head ");	
						
						if (MainMenu.SelectedAnimal == 4)
								ObjectiveText.text = string.Format ("Hunt atleast 4 Hippos with Shot in Head ");
						
						if (MainMenu.SelectedAnimal == 1)
								ObjectiveText.text = string.Format ("Hunt atleast 4 Rhinoceros with Shot in Head ");	
						
						if (MainMenu.SelectedAnimal == 3)
								ObjectiveText.text = string.Format ("Hunt atleast 4 Elephants with Shot in Head ");
						
						if (MainMenu.SelectedAnimal == 6)
								ObjectiveText.text = string.Format ("Hunt atleast 4 Crocodiles with Shot in Head ");	
						
						if (MainMenu.SelectedAnimal == 2)
								ObjectiveText.text = string.Format ("Hunt atleast 4 Dinosaurs with Shot in Head ");

				}
		
				// The level 10 bonus round has the same settings as level 05.
				if (Application.loadedLevelName == "10") {
						counter = 10;
						ObjectiveText.text = string.Format ("Bonus Round: Hunt for as many as Animals you can in given time ");
				}



				// Level 11 targets are 10 for Deer, Rhino and Elephant, and 5 for Lion, Hippo,
				// Crocodile and Dinosaur.
				if (Application.loadedLevelName == "11") {

						if (MainMenu.SelectedAnimal == 5) {
								counter = 10;
								ObjectiveText.text = string.Format ("Go for 10 Deers to Complete the Mission");
						}

		
						// The Lion and Hippo texts add a warning; their target logic is the same
						// as in the other branches.
						if (MainMenu.SelectedAnimal == 0) {
								counter = 5;
								ObjectiveText.text = string.Format ("Go for 5 Lions to Complete the Mission, Caution: They Can Attack so be careful");
						}
		
						if (MainMenu.SelectedAnimal == 4) {
								counter = 5;
								ObjectiveText.text = string.Format ("Go for 5 Hippos to Complete the Mission, Caution: They Can Attack so be careful");
						}
		
						if (MainMenu.SelectedAnimal == 1) {
								counter = 10;
								ObjectiveText.text = string.Format ("Go for 10 Rhinoceros to Complete the Mission");
						} 
		
						if (MainMenu.SelectedAnimal == 3) {
								counter = 10;
								ObjectiveText.text = string.Format ("Go for 10 Elephants to Complete the Mission");
						}
		
						if (MainMenu.SelectedAnimal == 6) {
								counter = 5;
								ObjectiveText.text = string.Format ("Go for 5 Crocodiles to Complete the Mission");
						} 
		
						if (MainMenu.SelectedAnimal == 2) {
								counter = 5;
								ObjectiveText.text = string.Format ("Go for 5 Dinosaurs to Complete the Mission");
						}
		
			
				}

				// Level 12 targets are 6 for Deer, Rhino and Elephant, and 4 for Lion, Hippo,
				// Crocodile and Dinosaur.
				if (Application.loadedLevelName == "12") {
			
						if (MainMenu.SelectedAnimal == 5) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt atleast 6 Deers with Shot in Head ");
						}
			
						if (MainMenu.SelectedAnimal == 0) {
								counter = 4;
								ObjectiveText.text = string.Format ("Hunt atleast 4 Lions with Shot in Head ");
						}
			
						if (MainMenu.SelectedAnimal == 4) {
								counter = 4;
								ObjectiveText.text = string.Format ("Hunt atleast 4 Hippos with Shot in Head ");
						}
			
						if (MainMenu.SelectedAnimal == 1) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt atleast 6 Rhinoceros with Shot in Head ");
						} 
			
						if (MainMenu.SelectedAnimal == 3) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt atleast 6 Elephants with Shot in Head ");
						}
			
						if (MainMenu.SelectedAnimal == 6) {
								counter = 4;
								ObjectiveText.text = string.Format ("Hunt atleast 4 Crocodiles with Shot in Head ");
						} 
			
						if (MainMenu.SelectedAnimal == 2) {
								counter = 4;
								ObjectiveText.text = string.Format ("Hunt atleast 4 Dinosaurs with Shot in Head ");
						}
					
			
				}

				// Level 13 needs 6 for every animal but Dinosaur, which needs 5.
				if (Application.loadedLevelName == "13") {
			
						if (MainMenu.SelectedAnimal == 5) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Deers, go for Headshots only...");
						}
			
						if (MainMenu.SelectedAnimal == 0) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Lions, go for Headshots only...");
						}
			
						if (MainMenu.SelectedAnimal == 4) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Hippos, go for Headshots only...");
						}
			
						if (MainMenu.SelectedAnimal == 1) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Rhinos, go for Headshots only...");
						} 
			
						if (MainMenu.SelectedAnimal == 3) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Elephants, go for Headshots only...");
						}
			
						if (MainMenu.SelectedAnimal == 6) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Crocodiles, go for Headshots only...");
						} 
			
						if (MainMenu.SelectedAnimal == 2) {
								counter = 5;
								ObjectiveText.text = string.Format ("Hunt for 5 Dinosaurs, go for Headshots only...");
						}
					
			
				}

				// Level 14 uses a fixed target of 5, set before the animal checks.
				if (Application.loadedLevelName == "14") {
			
						counter = 5;
						if (MainMenu.SelectedAnimal == 5)
								ObjectiveText.text = string.Format ("Hunt for 5 Deers with Headshot in a row...");
						
						if (MainMenu.SelectedAnimal == 0)
								ObjectiveText.text = string.Format ("Hunt for 5 Lions with Headshot in a row...");	
						
						if (MainMenu.SelectedAnimal == 4)
								ObjectiveText.text = string.Format ("Hunt for 5 Hippos with Headshot in a row...");
						
						if (MainMenu.SelectedAnimal == 1)
								ObjectiveText.text = string.Format ("Hunt for 5 Rhinoceros with Headshot in a row...");	
						
						if (MainMenu.SelectedAnimal == 3)
								ObjectiveText.text = string.Format ("Hunt for 5 Elephants with Headshot in a row...");
						
						if (MainMenu.SelectedAnimal == 6)
								ObjectiveText.text = string.Format ("Hunt for 5 Crocodiles with Headshot in a row...");	
						
						if (MainMenu.SelectedAnimal == 2)
								ObjectiveText.text = string.Format ("Hunt for 5 Dinosaurs with Headshot in a row...");
					
			
				}

				// Level 15 bonus round: the target is 10 regardless of SelectedAnimal, and only
				// its text names deer.
				if (Application.loadedLevelName == "15") {
						counter = 10;
						ObjectiveText.text = string.Format ("Bonus Round: Hunt for as many as deers you can in given time ");
				}

				// Level 16 sets counter to 10 for codes 0, 1, 3, 4, 5 and 6, and to 8 for Dinosaur
				// (2).
				if (Application.loadedLevelName == "16") {

			
						if (MainMenu.SelectedAnimal == 5) {
								counter = 10;
								ObjectiveText.text = string.Format ("Go for 10 Deers to Complete the Mission");
						}
			
			
						if (MainMenu.SelectedAnimal == 0) {
								counter = 10;
								ObjectiveText.text = string.Format ("Go for 10 Lions to Complete the Mission, Caution: They Can Attack so be careful");
						}
			
						if (MainMenu.SelectedAnimal == 4) {
								counter = 10;
								ObjectiveText.text = string.Format ("Go for 10 Hippos to Complete the Mission, Caution: They Can Attack so be careful");
						}
			
						if (MainMenu.SelectedAnimal == 1) {
								counter = 10;
								ObjectiveText.text = string.Format ("Go for 10 Rhinoceros to Complete the Mission");
						} 
			
						if (MainMenu.SelectedAnimal == 3) {
								counter = 10;
								ObjectiveText.text = string.Format ("Go for 10 Elephants to Complete the Mission");
						}
			
						if (MainMenu.SelectedAnimal == 6) {
								counter = 10;
								ObjectiveText.text = string.Format ("Go for 10 Crocodiles to Complete the Mission");
						} 
			
						if (MainMenu.SelectedAnimal == 2) {
								counter = 8;
								ObjectiveText.text = string.Format ("Go for 10 Dinosaurs to Complete the Mission");
						}
			
			
				}


				// Level 17 targets are 10 for Deer, Rhino and Elephant, and 6 for Lion, Hippo,
				// Crocodile and Dinosaur.
				if (Application.loadedLevelName == "17") {
			
						if (MainMenu.SelectedAnimal == 5) {
								counter = 10;
								ObjectiveText.text = string.Format ("Hunt for 10 Deers with Headshot in a row...");
						}
			
						if (MainMenu.SelectedAnimal == 0) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Lions with Headshot in a row...");
						}
			
						if (MainMenu.SelectedAnimal == 4) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Hippos with Headshot in a row...");
						}
			
						if (MainMenu.SelectedAnimal == 1) {
								counter = 10;
								ObjectiveText.text = string.Format ("Hunt for 10 Rhinoceros with Headshot in a row...");
						} 
			
						if (MainMenu.SelectedAnimal == 3) {
								counter = 10;
								ObjectiveText.text = string.Format ("Hunt for 10 Elephants with Headshot in a row...");
						}
			
						if (MainMenu.SelectedAnimal == 6) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Crocodiles with Headshot in a row...");
						} 
			
						if (MainMenu.SelectedAnimal == 2) {
								counter = 6;
								ObjectiveText.text = string.Format ("Hunt for 6 Dinosaurs with Headshot in a row...");
						}
					
			
				}

				// Level 18 sets counter to 10 for Lion, Hippo, Rhino, Elephant and Crocodile, 8
				// for Deer, and 7 for Dinosaur.
				if (Application.loadedLevelName == "18") {
			
						if (MainMenu.SelectedAnimal == 5) {
								counter = 8;
								ObjectiveText.text = string.Format ("Hunt atleast 8 Deers with Shot in Head ");
						}
			
						if (MainMenu.SelectedAnimal == 0) {
								counter = 10;
								ObjectiveText.text = string.Format ("Hunt atleast 10 Lions with Shot in Head ");
						}
			
						if (MainMenu.SelectedAnimal == 4) {
								counter = 10;
								ObjectiveText.text = string.Format ("Hunt atleast 10 Hippos with Shot in Head ");
						}
			
						if (MainMenu.SelectedAnimal == 1) {
								counter = 10;
								ObjectiveText.text = string.Format ("Hunt atleast 10 Rhinoceros with Shot in Head ");
						} 
			
						if (MainMenu.SelectedAnimal == 3) {
								counter = 10;
								ObjectiveText.text = string.Format ("Hunt atleast 10 Elephants with Shot in Head ");
						}
			
						if (MainMenu.SelectedAnimal == 6) {
								counter = 10;
								ObjectiveText.text = string.Format ("Hunt atleast 10 Crocodiles with Shot in Head ");
						} 
			
						if (MainMenu.SelectedAnimal == 2) {
								counter = 7;
								ObjectiveText.text = string.Format ("Hunt atleast 10 Dinosaurs with Shot in Head ");
						}
					
			
				}

				// Level 19 repeats level 14's settings: a fixed target of 5.
				if (Application.loadedLevelName == "19") {
			
						counter = 5;
						if (MainMenu.SelectedAnimal == 5)
								ObjectiveText.text = string.Format ("Hunt for 5 Deers with Headshot in a row...");
						
						if (MainMenu.SelectedAnimal == 0)
								ObjectiveText.text = string.Format ("Hunt for 5 Lions with Headshot in a row...");	
						
						if (MainMenu.SelectedAnimal == 4)
								ObjectiveText.text = string.Format ("Hunt for 5 Hippos with Headshot in a row...");
						
						if (MainMenu.SelectedAnimal == 1)
								ObjectiveText.text = string.Format ("Hunt for 5 Rhinoceros with Headshot in a row...");	
						
						if (MainMenu.SelectedAnimal == 3)
								ObjectiveText.text = string.Format ("Hunt for 5 Elephants with Headshot in a row...");
						
						if (MainMenu.SelectedAnimal == 6)
								ObjectiveText.text = string.Format ("Hunt for 5 Crocodiles with Headshot in a row...");	
						
						if (MainMenu.SelectedAnimal == 2)
								ObjectiveText.text = string.Format ("Hunt for 5 Dinosaurs with Headshot in a row...");
					
			
				}

				// The level 20 bonus round has the same settings as levels 05 and 10.
				if (Application.loadedLevelName == "20") {
						counter = 10;
						ObjectiveText.text = string.Format ("Bonus Round: Hunt for as many as Animals you can in given time ");
				}


		
	}

	// Update is called once per frame
	void Update () {

		// Checked every frame with >=, so a count that jumps past the target still completes the
		// level: with a target of 3, a Counter of 4 sets the flag.
		if (DamageManager.Counter >= counter) {
			// Only ever set to true here, and it is rewritten each frame while the condition
			// holds; nothing in this class clears it.
			General.GameComplete=true;
		}

	}
}
