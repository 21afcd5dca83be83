using UnityEngine;

public class level_008 : MonoBehaviour {
	

	// Use this for initialization
	void Awake () {
		
		// Awake sets Level to 8 before other scripts' Start runs.
		PlayerPrefs.SetInt ("Level", 8);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
