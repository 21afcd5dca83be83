using UnityEngine;

public class level_003 : MonoBehaviour {
	

	// Use this for initialization
	void Awake () {
		
		// Awake sets Level to 3 ahead of every Start call.
		PlayerPrefs.SetInt ("Level", 3);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
