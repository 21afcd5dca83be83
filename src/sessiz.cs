/*
 * Applies the stored "ses" pref on every frame: 0 mutes the AudioListener and shows the sesiz
 * object, and 1 restores full volume and shows sesli. sesKis and sesAc only save the pref, so the
 * change takes effect on the next Update.
 */
using UnityEngine;

public class sessiz : MonoBehaviour {

    public GameObject sesli;
    public GameObject sesiz;
	// Use this for initialization
	void Start () {

        
	}
	

	// Update is called once per frame
	void Update () {
	
        // A missing key reads as 0, so audio starts muted; values other than 0 and 1 change
        // nothing.
        if (PlayerPrefs.GetInt("ses") == 0)
        {
           
              AudioListener.volume = 0;
            sesli.SetActive(false);
            sesiz.SetActive(true);

            

        }

        if (PlayerPrefs.GetInt("ses") == 1)
        {
             AudioListener.volume = 1 ;
            sesli.SetActive(true);
            sesiz.SetActive(false);

        }
	}

    public void sesKis() {

        PlayerPrefs.SetInt("ses", 0);
        PlayerPrefs.Save();

     
    
    }

    public void sesAc() {

        PlayerPrefs.SetInt("ses", 1);
        PlayerPrefs.Save();

       
    
    }


      
	
}
