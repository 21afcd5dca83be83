using UnityEngine;

public class level_s02 : MonoBehaviour {
	
	
	// Use this for initialization
	void Awake () {
		// Every load of this stage overwrites the stored level with 102, even if a higher one was
		// saved.
		PlayerPrefs.SetInt("Level", 102);
		PlayerPrefs.Save();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
