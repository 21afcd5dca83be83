using UnityEngine;

public class level_s01 : MonoBehaviour {

	// Use this for initialization
	void Awake () {

		// This endless level uses 101, which keeps it apart from mission values 1 to 10.
		PlayerPrefs.SetInt ("Level", 101);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
