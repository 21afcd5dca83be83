using UnityEngine;

public class level_004 : MonoBehaviour {
	

	// Use this for initialization
	void Awake () {
		
		// Awake sets Level to 4 before any Start in this scene.
		PlayerPrefs.SetInt ("Level", 4);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
