using UnityEngine;

public class level_005 : MonoBehaviour {
	

	// Use this for initialization
	void Awake () {
		
		// Awake sets Level to 5 before other scripts start up.
		PlayerPrefs.SetInt ("Level", 5);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
