using UnityEngine;

public class zaman : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Unfreezes time in a scene entered while time scale was still 0.
        Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
