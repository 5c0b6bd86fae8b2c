using UnityEngine;

public class CameraShake : MonoBehaviour {

	public GameObject CameratoShake;
	public float ShakeAmount;
	public float shake ;
	public float DecreaseFactor;
	Vector3 originalPosition;
	bool shaking;

	void Start () {
		originalPosition = CameratoShake.transform.localPosition;
	}
	
	// Update is called once per frame: it goes on with a shake once started
	void Update () {
		if (shaking)
			Shake ();
	}

	//This is the function you call from anywhere to shake the camera
	public void Shake(){
		// Each call moves the camera to a random point within ShakeAmount of its start spot. With
		// shake 1 and DecreaseFactor 2 the shaking lasts about half a second.
		if (shake>0){
			shaking = true;
			CameratoShake.transform.localPosition = originalPosition + Random.insideUnitSphere * ShakeAmount; 
			shake -= Time.deltaTime * DecreaseFactor;
		} else {
			shake = 0f;
			shaking = false;
			CameratoShake.transform.localPosition = originalPosition;
		}
	}
}
