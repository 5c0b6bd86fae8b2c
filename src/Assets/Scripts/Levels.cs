/*
 * Runs the level-select screen. Every frame it reads a saved completion flag for each of levels 1
 * to 19 and shows or hides two lock overlays per flag, one in each of two parallel sets of level
 * buttons. Escape pauses time and opens the quit panel. Each button handler stores a level number
 * in the static LevelToLoad and loads scene index 21; buttons 21 to 40 map back onto numbers 1 to
 * 20, so both sets pick from the same twenty levels.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Levels : MonoBehaviour {
	
	/// <summary>
	/// Lock2–Lock20 and Lock21–Lock39 are toggled in pairs by the same saved flag, so each pair
	/// gates the same level number in the two button sets; no field here gates level number 1.
	/// </summary>
	public GameObject Lock2, Lock3, Lock4, Lock5, Lock6, Lock7, Lock8, Lock9, Lock10;
	public GameObject Lock11, Lock12, Lock13, Lock14, Lock15, Lock16, Lock17, Lock18, Lock19, Lock20;
	public GameObject Lock21, Lock22, Lock23, Lock24, Lock25, Lock26, Lock27, Lock28, Lock29, Lock30;
	public GameObject Lock31, Lock32, Lock33, Lock34, Lock35, Lock36, Lock37, Lock38, Lock39;
	/// <summary>
	/// Static, so the chosen number is still readable from the next scene after LoadLevel replaces
	/// this one.
	/// </summary>
	public static int LevelToLoad;
	public GameObject QuitPanel;

	
	
	void Start () {
	}
	
	void Update () {
		
		if(Input.GetKeyDown (KeyCode.Escape))
		{
			// A timeScale of 0 freezes time-scaled motion while the quit panel is up.
			Time.timeScale = 0;
			QuitPanel.SetActive(true);
		}
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh save every lock is shown.
		// Completing level 1 (Level01 = 1) hides Lock2 and Lock21, opening level 2 in both sets;
		// any value other than 1 keeps them on. Because this runs every frame, a flag written
		// elsewhere shows up on the next frame.
		if(PlayerPrefs.GetInt ("Level01") ==1)
		{
			Lock2.SetActive(false);
			Lock21.SetActive(false);
		}
		else
		{
			Lock2.SetActive(true);
			Lock21.SetActive(true);
		}


		
		// Same pattern shifted by one: flag LevelNN releases Lock(NN+1) in the first set and
		// Lock(NN+20) in the second, e.g. Level02 releases Lock3 and Lock22.
		if(PlayerPrefs.GetInt ("Level02") ==1)
		{
			Lock3.SetActive(false);
			Lock22.SetActive(false);
		}
		else
		{
			Lock3.SetActive(true);
			Lock22.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level03") ==1)
		{
			Lock4.SetActive(false);
			Lock23.SetActive(false);
		}
		else
		{
			Lock4.SetActive(true);
			Lock23.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level04") ==1)
		{
			Lock5.SetActive(false);
			Lock24.SetActive(false);
		}
		else
		{
			Lock5.SetActive(true);
			Lock24.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level05") ==1)
		{
			Lock6.SetActive(false);
			Lock25.SetActive(false);
		}
		else
		{
			Lock6.SetActive(true);
			Lock25.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level06") ==1)
		{
			Lock7.SetActive(false);
			Lock26.SetActive(false);
		}
		else
		{
			Lock7.SetActive(true);
			Lock26.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level07") ==1)
		{
			Lock8.SetActive(false);
			Lock27.SetActive(false);
		}
		else
		{
			Lock8.SetActive(true);
			Lock27.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level08") ==1)
		{
			Lock9.SetActive(false);
			Lock28.SetActive(false);
		}
		else
		{
			Lock9.SetActive(true);
			Lock28.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level09") ==1)
		{
			Lock10.SetActive(false);
			Lock29.SetActive(false);
		}
		else
		{
			Lock10.SetActive(true);
			Lock29.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level10") ==1)
		{
			Lock11.SetActive(false);
			Lock30.SetActive(false);
		}
		else
		{
			Lock11.SetActive(true);
			Lock30.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level11") ==1)
		{
			Lock12.SetActive(false);
			Lock31.SetActive(false);
		}
		else
		{
			Lock12.SetActive(true);
			Lock31.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level12") ==1)
		{
			Lock13.SetActive(false);
			Lock32.SetActive(false);
		}
		else
		{
			Lock13.SetActive(true);
			Lock32.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level13") ==1)
		{
			Lock14.SetActive(false);
			Lock33.SetActive(false);
		}
		else
		{
			Lock14.SetActive(true);
			Lock33.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level14") ==1)
		{
			Lock15.SetActive(false);
			Lock34.SetActive(false);
		}
		else
		{
			Lock15.SetActive(true);
			Lock34.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level15") ==1)
		{
			Lock16.SetActive(false);
			Lock35.SetActive(false);
		}
		else
		{
			Lock16.SetActive(true);
			Lock35.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level16") ==1)
		{
			Lock17.SetActive(false);
			Lock36.SetActive(false);
		}
		else
		{
			Lock17.SetActive(true);
			Lock36.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level17") ==1)
		{
			Lock18.SetActive(false);
			Lock37.SetActive(false);
		}
		else
		{
			Lock18.SetActive(true);
			Lock37.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt ("Level18") ==1)
		{
			Lock19.SetActive(false);
			Lock38.SetActive(false);
		}
		else
		{
			Lock19.SetActive(true);
			Lock38.SetActive(true);
		}
		
		// Level19 is the last flag read, so level 20's locks are the last ones gated; no Level20
		// flag is read here.
		if(PlayerPrefs.GetInt ("Level19") ==1)
		{
			Lock20.SetActive(false);
			Lock39.SetActive(false);
		}
		else
		{
			Lock20.SetActive(true);
			Lock39.SetActive(true);
		}

	}
	
	/// <summary>
	/// Assigns LevelToLoad before the load so the new scene sees 1; every handler loads the same
	/// scene index 21, so the stored number is the only thing that differs between buttons.
	/// </summary>
	public void Level01()
	{
		LevelToLoad = 1;
		Application.LoadLevel(21);
	}
	
	public void Level02()
	{
		LevelToLoad = 2;
		Application.LoadLevel(21);
	}
	
	public void Level03()
	{
		LevelToLoad = 3;
		Application.LoadLevel(21);
	}
	
	public void Level04()
	{
		LevelToLoad = 4;
		Application.LoadLevel(21);
	}
	
	public void Level05()
	{
		LevelToLoad = 5;
		Application.LoadLevel(21);
	} 
	
	public void Level06()
	{
		LevelToLoad = 6;
		Application.LoadLevel(21);
	}
	
	public void Level07()
	{
		LevelToLoad = 7;
		Application.LoadLevel(21);
	}
	
	public void Level08()
	{
		LevelToLoad = 8;
		Application.LoadLevel(21);
	}
	
	public void Level09()
	{
		LevelToLoad = 9;
		Application.LoadLevel(21);
	}
	
	public void Level10()
	{
		LevelToLoad = 10;
		Application.LoadLevel(21);
	}
	
	public void Level11()
	{
		LevelToLoad = 11;
		Application.LoadLevel(21);
	}
	
	public void Level12()
	{
		LevelToLoad = 12;
		Application.LoadLevel(21);
	}
	
	public void Level13()
	{
		LevelToLoad = 13;
		Application.LoadLevel(21);
	}
	
	public void Level14()
	{
		LevelToLoad = 14;
		Application.LoadLevel(21);
	}
	
	public void Level15()
	{
		LevelToLoad = 15;
		Application.LoadLevel(21);
	}
	
	public void Level16()
	{
		LevelToLoad = 16;
		Application.LoadLevel(21);
	}
	
	public void Level17()
	{
		LevelToLoad = 17;
		Application.LoadLevel(21);
	}
	
	public void Level18()
	{
		LevelToLoad = 18;
		Application.LoadLevel(21);
	}
	
	public void Level19()
	{
		LevelToLoad = 19;
		Application.LoadLevel(21);
	}
	
	/// <summary>
	/// Highest number in the first set; its overlay Lock20 is released by the Level19 flag.
	/// </summary>
	public void Level20()
	{
		LevelToLoad = 20;
		Application.LoadLevel(21);
	}
	
	/// <summary>
	/// The second set starts here and reuses numbers 1 to 20: Level21 sets 1, Level22 sets 2, and
	/// so on.
	/// </summary>
	public void Level21()
	{
		LevelToLoad = 1;
		Application.LoadLevel(21);
	}
	
	public void Level22()
	{
		LevelToLoad = 2;
		Application.LoadLevel(21);
	}
	
	public void Level23()
	{
		LevelToLoad = 3;
		Application.LoadLevel(21);
	}
	
	public void Level24()
	{
		LevelToLoad = 4;
		Application.LoadLevel(21);
	}
	
	public void Level25()
	{
		LevelToLoad = 5;
		Application.LoadLevel(21);
	} 
	
	public void Level26()
	{
		LevelToLoad = 6;
		Application.LoadLevel(21);
	}
	
	public void Level27()
	{
		LevelToLoad = 7;
		Application.LoadLevel(21);
	}
	
	public void Level28()
	{
		LevelToLoad = 8;
		Application.LoadLevel(21);
	}
	
	public void Level29()
	{
		LevelToLoad = 9;
		Application.LoadLevel(21);
	}
	
	public void Level30()
	{
		LevelToLoad = 10;
		Application.LoadLevel(21);
	}
	
	public void Level31()
	{
		LevelToLoad = 11;
		Application.LoadLevel(21);
	}
	
	public void Level32()
	{
		LevelToLoad = 12;
		Application.LoadLevel(21);
	}
	
	public void Level33()
	{
		LevelToLoad = 13;
		Application.LoadLevel(21);
	}
	
	public void Level34()
	{
		LevelToLoad = 14;
		Application.LoadLevel(21);
	}
	
	public void Level35()
	{
		LevelToLoad = 15;
		Application.LoadLevel(21);
	}
	
	public void Level36()
	{
		LevelToLoad = 16;
		Application.LoadLevel(21);
	}
	
	public void Level37()
	{
		LevelToLoad = 17;
		Application.LoadLevel(21);
	}
	
	public void Level38()
	{
		LevelToLoad = 18;
		Application.LoadLevel(21);
	}
	
	public void Level39()
	{
		LevelToLoad = 19;
		Application.LoadLevel(21);
	}
	
	/// <summary>
	/// Last handler: Level40 maps to 20, the same number Level20 stores.
	/// </summary>
	public void Level40()
	{
		LevelToLoad = 20;
		Application.LoadLevel(21);
	}
}
