using UnityEngine;

public class level_006 : MonoBehaviour {
	

	// Use this for initialization
	void Awake () {
		
		// Awake sets Level to 6 ahead of any Start method.
		PlayerPrefs.SetInt ("Level", 6);
		PlayerPrefs.Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
