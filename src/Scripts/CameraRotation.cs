/*
 * Orbits the camera around Animal's position about the world up axis at 10 degrees per second.
 */
using UnityEngine;

public class CameraRotation : MonoBehaviour {
                                                          
	public GameObject Animal;
	
	void Start () 
	{
	
	}

	void Update () 
	{
		this.transform.RotateAround (Animal.transform.position ,Vector3.up ,Time.deltaTime*10) ;
	}
}
