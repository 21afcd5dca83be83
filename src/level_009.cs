using UnityEngine;

public class level_009 : MonoBehaviour {
	

	// Use this for initialization
	void Awake () {
		
		// Awake sets Level to 9 before any Start in this scene.
		PlayerPrefs.SetInt ("Level", 9);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
