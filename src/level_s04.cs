using UnityEngine;

public class level_s04 : MonoBehaviour {
	
	
	// Use this for initialization
	void Awake () {
		// Stores 104 on load; Save writes it to disk straight away.
		PlayerPrefs.SetInt("Level", 104);
		PlayerPrefs.Save();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
