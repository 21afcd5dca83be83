using UnityEngine;

public class level_001 : MonoBehaviour {


	// Use this for initialization
	void Awake () {
		
		// Awake stores 1 as Level before any Start in the scene runs.
		PlayerPrefs.SetInt ("Level", 1);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
