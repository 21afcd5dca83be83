using UnityEngine;

public class level_002 : MonoBehaviour {
	

	// Use this for initialization
	void Awake () {
		
		// Awake sets Level to 2 before other scripts' Start reads it.
		PlayerPrefs.SetInt ("Level", 2);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
