/*
 * Pause menu handlers, each of which plays the button sound first. Start hides the canvas, Pause
 * toggles the canvas and freezes or resumes time, Geri loads the "ana1" scene, and quit exits the
 * application.
 */
using UnityEngine;
using UnityEngine.UI;



public class PauseManager : MonoBehaviour {

    Canvas canvas;
    AudioSource butonses;

	// Use this for initialization
	void Start () {

        butonses = GetComponent<AudioSource>();
        canvas = GetComponent<Canvas>();
        canvas.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Pause()
    {
        butonses.Play();
        canvas.enabled = !canvas.enabled;
        // Any scale other than 0 becomes 0, so a scale of 0.5 also pauses. Canvas and scale flip
        // together, so if they start hidden and at 1, the menu is visible exactly while time is
        // frozen.
        Time.timeScale = (Time.timeScale == 0 ? 1 : 0);
    }


    public void Geri()
    {
        butonses.Play();
        Application.LoadLevel("ana1");
        Time.timeScale = (Time.timeScale == 0 ? 1 : 0);
    }

    public void quit()
    {
        butonses.Play();
        Application.Quit();
    }


}
