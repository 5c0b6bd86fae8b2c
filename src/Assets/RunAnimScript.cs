/*
 * Keeps a gazelle idle with its BezierMover off until the Inspector-set Timer1 counts down, then
 * runs it at speed 6.
 */
using UnityEngine;

public class RunAnimScript : MonoBehaviour {

	public GameObject Gazelle;
	public float Timer1;
	public float Timer2;

	// Use this for initialization
	void Start () {

		Gazelle.GetComponent<Animation> ().Play ("Idle");
		Gazelle.GetComponent<BezierMover> ().enabled=false;
		
	}

	// Update is called once per frame
	void Update () {


		if (Timer1 > 0.0f)
				{
					Timer1 -= Time.deltaTime;
				}
		
		
		// If Timer1 is left at zero, the run starts on the first frame.
		if (Timer1 <= 0.0f) {
				Gazelle.GetComponent<Animation> ().Play ("Run Fast");
				Gazelle.GetComponent<BezierMover> ().enabled=true;
				Gazelle.GetComponent<BezierMover> ().speed = 6;
				}
	}
}
