using UnityEngine;

public class DamageManager : MonoBehaviour {

	public static int Counter;
	public float Health;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//A shot on the head part kills, a shot on the body takes the gun's damage
	public void Hit (bool head, float damage) {
		if (head) {
			General.HeadScore = true;
			General.HeadTextAnim = true;
			PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 30);
			Health = 0;
		} else {
			General.BodyScore = true;
			General.BodyTextAnim = true;
			PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 10);
			Health -= damage;
		}
		if (Health <= 0) {
			Counter++;
			gameObject.SetActive (false);
		}
	}
}
