using UnityEngine;

public class CameraShake : MonoBehaviour {

	public GameObject CameratoShake;
	public float ShakeAmount;
	public float shake ;
	public float DecreaseFactor;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//This is the function you call from anywhere to shake the camera
	public void Shake(){
		if (shake>0){
			CameratoShake.transform.localPosition = Random.insideUnitSphere * ShakeAmount; 
			shake -= Time.deltaTime * DecreaseFactor;
		} else {
			shake = 0f;
		}
	}
}
