using UnityEngine;

public class level_s03 : MonoBehaviour {
	
	
	// Use this for initialization
	void Awake () {
	
		// Stores 103 on load; Save writes it to disk straight away.
		PlayerPrefs.SetInt("Level", 103);
		PlayerPrefs.Save();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
