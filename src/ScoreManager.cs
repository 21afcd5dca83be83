using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour {
		
	public static int score;
	Text text;	

	// Use this for initialization
	void Awake () {
        text = GetComponent<Text>();
        // A shared static value, reset whenever this object awakes, so a reloaded scene starts at
        // 0.
        score = 0;
	}
	
	// Update is called once per frame
	void Update () {
        text.text = score.ToString();
	}
}
