/*
 * Shows the agreement panel at start, with the menu hidden and Main disabled. Once PlayerPrefs
 * holds "Agreement" as 1, from Agree or an earlier session, Update or Agree shows the menu,
 * enables Main and disables the EULA component on EulaScript. Decline quits, and PrvacyPolicy
 * opens a link.
 */
using UnityEngine;

public class EULA : MonoBehaviour {

	public GameObject MainMenu;
	public GameObject EulaPanel;
	public GameObject HomeScript;
	public GameObject EulaScript;
	bool ONCE;
	
	void Start () 
	{
	ONCE = false;
	EulaPanel.SetActive(true);
	MainMenu.SetActive(false);
	HomeScript.GetComponent<Main>().enabled = false;
	EulaScript.GetComponent<EULA>().enabled = true;
	}
	

	void Update ()
	{
		if(PlayerPrefs.GetInt("Agreement") == 1)
		{
		HomeScript.GetComponent<Main>().enabled = true;
		EulaScript.GetComponent<EULA>().enabled = false;
		MainMenu.SetActive(true);
		EulaPanel.SetActive(false);
		}
	}

	public void Agree()
	{
		HomeScript.GetComponent<Main>().enabled = true;
		EulaScript.GetComponent<EULA>().enabled = false;
		MainMenu.SetActive(true);
		EulaPanel.SetActive(false);
		PlayerPrefs.SetInt("Agreement",1);
	}
	public void Decline()
	{
		Application.Quit();
	}
	public void PrvacyPolicy()
	{
		Application.OpenURL("https://privacy.example/privacy-policy/");
	}
}
