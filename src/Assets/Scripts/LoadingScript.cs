using UnityEngine;

public class LoadingScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Application.LoadLevel (Levels.LevelToLoad);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
