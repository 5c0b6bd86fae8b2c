using UnityEngine;

public class Crocodile : MonoBehaviour {

	public GameObject Croc;

	public float Once,Twice,Thrice;
	public bool _inWater, _outWater;

	void Start () 
	{
		Once = 2;
		Twice = 35;
		Thrice = 2;

		Croc.GetComponent<Animation>().Play ("Idle");
		Croc.GetComponent<BezierMover>().enabled = false;
	}

	void Update () 
	{
		if(Once >0)
		{
			Once -=Time.deltaTime;
		}

		if(Once <= 0 && Twice > 0)
		{
			Croc.GetComponent<Animation>().Play ("Run");
			Croc.GetComponent<BezierMover>().enabled = true;

			if(Twice > 0)
			{
				Twice -=Time.deltaTime;
			}

			if(Twice <= 0)
			{
				Croc.GetComponent<Animation>().Play ("Idle");
				Croc.GetComponent<BezierMover>().enabled = false;
			}
		}

	}
}
