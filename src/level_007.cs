using UnityEngine;

public class level_007 : MonoBehaviour {
	

	// Use this for initialization
	void Awake () {
		
		// Awake sets Level to 7 before any Start in this scene.
		PlayerPrefs.SetInt ("Level", 7);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
