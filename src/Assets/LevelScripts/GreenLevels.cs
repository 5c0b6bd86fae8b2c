/*
 * Shows the level-select grid, keeping each padlock visible until the previous level's PlayerPrefs
 * flag is 1, and starts the chosen level. Each LevelNN handler removes the "LevelsSmall" native
 * banner, stores its number through LevelToLoad and loads scene 21. GunSelection loads that same
 * scene after setting the index to 0. Escape sets the time scale to 0 and shows the quit panel.
 */
using UnityEngine;
using UnityEngine.UI;
public class GreenLevels : MonoBehaviour
{
    /// <summary>
    /// Lock numbering starts at 2 because level 1 has no lock and is always open; LockN covers
    /// level N.
    /// </summary>
    public GameObject Lock2;
	public GameObject Lock3;
	public GameObject Lock4;
	public GameObject Lock5;
	public GameObject Lock6;
	public GameObject Lock7;
	public GameObject Lock8;
	public GameObject Lock9;
	public GameObject Lock10;
	public GameObject Lock11;
	public GameObject Lock12;
	public GameObject Lock13;
	public GameObject Lock14;
	public GameObject Lock15;
	public GameObject Lock16;
	public GameObject Lock17;
	public GameObject Lock18;
	public GameObject Lock19;
	public GameObject Lock20;
	/// <summary>
	/// Forwards to Levels.LevelToLoad, so both classes read and write one static value that
	/// outlives the scene load.
	/// </summary>
	public static int LevelToLoad { get { return Levels.LevelToLoad; } set { Levels.LevelToLoad = value; } }
	public GameObject QuitPanel;
	// Use this for initialization
	void Start ()
	{
		QuitPanel.SetActive (false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// GetKeyDown fires once per press. Time.timeScale stays at 0 after this, and nothing in
		// this class sets it back.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Time.timeScale=0;
			QuitPanel.SetActive (true);
		}
		// Re-read from PlayerPrefs every frame, so a flag stored elsewhere takes effect without
		// reloading the scene. For example, Level01 equal to 1 hides Lock2.
		if(PlayerPrefs.GetInt("Level01")==1)
		{
			Lock2.SetActive (false);
		}
		else
		{
			Lock2.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level02")==1)
		{
			Lock3.SetActive (false);
		}
		else
		{
			Lock3.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level03")==1)
		{
			Lock4.SetActive (false);
		}
		else
		{
			Lock4.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level04")==1)
		{
			Lock5.SetActive (false);
		}
		else
		{
			Lock5.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level05")==1)
		{
			Lock6.SetActive (false);
		}
		else
		{
			Lock6.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level06")==1)
		{
			Lock7.SetActive (false);
		}
		else
		{
			Lock7.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level07")==1)
		{
			Lock8.SetActive (false);
		}
		else
		{
			Lock8.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level08")==1)
		{
			Lock9.SetActive (false);
		}
		else
		{
			Lock9.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level09")==1)
		{
			Lock10.SetActive (false);
		}
		else
		{
			Lock10.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level10")==1)
		{
			Lock11.SetActive (false);
		}
		else
		{
			Lock11.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level11")==1)
		{
			Lock12.SetActive (false);
		}
		else
		{
			Lock12.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level12")==1)
		{
			Lock13.SetActive (false);
		}
		else
		{
			Lock13.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level13")==1)
		{
			Lock14.SetActive (false);
		}
		else
		{
			Lock14.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level14")==1)
		{
			Lock15.SetActive (false);
		}
		else
		{
			Lock15.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level15")==1)
		{
			Lock16.SetActive (false);
		}
		else
		{
			Lock16.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level16")==1)
		{
			Lock17.SetActive (false);
		}
		else
		{
			Lock17.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level17")==1)
		{
			Lock18.SetActive (false);
		}
		else
		{
			Lock18.SetActive (true);
		}
		if(PlayerPrefs.GetInt("Level18")==1)
		{
			Lock19.SetActive (false);
		}
		else
		{
			Lock19.SetActive (true);
		}
		// The last check is Level19, which unlocks level 20; no key is read for a level after 20.
		if(PlayerPrefs.GetInt("Level19")==1){
			Lock20.SetActive (false);
		}
		else
		{
			Lock20.SetActive (true);
		}
	}
	/// <summary>
	/// Removes the banner before leaving the scene, then passes the level number to scene 21
	/// through the shared static.
	/// </summary>
	public void Level01()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=1;
		Application.LoadLevel (21);
	}
	public void Level02()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=2;
		Application.LoadLevel (21);
	}
	public void Level03()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=3;
		Application.LoadLevel (21);
	}
	public void Level04()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=4;
		Application.LoadLevel (21);
	}
	public void Level05()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=5;
		Application.LoadLevel (21);
	}
	public void Level06()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=6;
		Application.LoadLevel (21);
	}
	public void Level07()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=7;
		Application.LoadLevel (21);
	}
	public void Level08()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=8;
		Application.LoadLevel (21);
	}
	public void Level09()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=9;
		Application.LoadLevel (21);
	}
	public void Level10()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=10;
		Application.LoadLevel (21);
	}
	public void Level11()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=11;
		Application.LoadLevel (21);
	}
	public void Level12()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=12;
		Application.LoadLevel (21);
	}
	public void Level13()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=13;
		Application.LoadLevel (21);
	}
	public void Level14()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=14;
		Application.LoadLevel (21);
	}
	public void Level15()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=15;
		Application.LoadLevel (21);
	}
	public void Level16()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=16;
		Application.LoadLevel (21);
	}
	public void Level17()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=17;
		Application.LoadLevel (21);
	}
	public void Level18()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=18;
		Application.LoadLevel (21);
	}
	public void Level19()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=19;
		Application.LoadLevel (21);
	}
	/// <summary>
	/// Same steps as the other handlers, with the highest index, 20.
	/// </summary>
	public void Level20()
	{ 
		admob.Admob.Instance().removeNativeBanner("LevelsSmall");
		LevelToLoad=20;
		Application.LoadLevel (21);
	}
}
