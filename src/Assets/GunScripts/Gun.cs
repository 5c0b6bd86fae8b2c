using UnityEngine;

public class Gun : MonoBehaviour {

	public static bool shot;
	public bool Zooming;
	public float Damage;
	public float Range;
	GameObject Player;

	// Use this for initialization
	void Start () {
		shot = false;
		Zooming = false;
		Player = GameObject.FindGameObjectWithTag ("Player");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//Fire button: shoots along the player's aim
	public void Shoot () {
		shot = true;
		RaycastHit hit;
		if (Physics.Raycast (Player.transform.position, Player.transform.forward, out hit, Range)) {
			DamageManager animal = hit.transform.root.GetComponent<DamageManager> ();
			if (animal != null) {
				animal.Hit (hit.collider.name == "Head", Damage);
			}
		}
	}

	//Zoom button
	public void Zoom () {
		Zooming = !Zooming;
	}
}
