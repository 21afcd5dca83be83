using UnityEngine;

public class level_010 : MonoBehaviour {
	

	// Use this for initialization
	void Awake () {
		
		// Awake sets Level to 10 ahead of every Start call.
		PlayerPrefs.SetInt ("Level", 10);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
