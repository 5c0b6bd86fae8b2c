/*
 * Runs one level: Start turns on the level's objects and resets the shared damage counter, and
 * Update ends the level once that counter reaches the target.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level4Script : MonoBehaviour {

	/// <summary>
	/// Damage target that ends the level; a value of zero or less ends it on the first frame.
	/// </summary>
	public int counter;
	public GameObject Player;
	public GameObject TouchManager;
	public GameObject ScoreManager;
	public GameObject Map;
	public GameObject Timer;
	public Text ObjectiveText;
	// Use this for initialization
	void Start () {
		Timer.SetActive (true);
		Map.SetActive (true);
		General.GameComplete = false;
		TouchManager.SetActive (true);
		DamageManager.Counter = 0;
		Player.SetActive (true);
	}
	
	// Update is called once per frame
	void Update () {
		// This script stays active, so this branch runs again every frame after the target is
		// reached.
		if (DamageManager.Counter >= counter) {
			Debug.Log ("Score" + General.scoreEarned);
			General.GameComplete = true;
			Timer.SetActive (false);
			Map.SetActive (false);
			Player.SetActive (false);
			TouchManager.SetActive (false);
			ScoreManager.SetActive (false); 
		}
	}
}
