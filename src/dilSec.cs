/*
 * Stores a language choice as 0, 1 or 2 under DilSecimi in PlayerPrefs, saving immediately so it
 * persists.
 */
using UnityEngine;

public class dilSec : MonoBehaviour {
	// Update is called once per frame
	void Update () {
	

	
	}


	public void Tr(){
		PlayerPrefs.SetInt("DilSecimi", 0);
		PlayerPrefs.Save();
		}

	public void En(){
		PlayerPrefs.SetInt("DilSecimi", 1);
		PlayerPrefs.Save();
		}

	public void It(){
		PlayerPrefs.SetInt("DilSecimi", 2);
		PlayerPrefs.Save();
		}


}
