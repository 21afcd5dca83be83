/*
 * Switches between two cameras from buttons: each handler enables one camera, disables the other,
 * and shows only the button that switches back.
 */
using UnityEngine;

public class cameraDegis : MonoBehaviour {

	public Camera cam1;
	public Camera cam2;
	
	public GameObject cam1bt;
	public GameObject cam2bt;

	// Use this for initialization
	void Start () {
		// Matches the button state cam1gec sets when cam1 is shown.
		cam1bt.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void cam1gec(){
		cam1.camera.enabled = true;
		cam2.camera.enabled = false;
		cam1bt.SetActive(false);
		cam2bt.SetActive(true);
		}

	public void cam2gec(){
		cam1.camera.enabled = false;
		cam2.camera.enabled = true;
		cam2bt.SetActive(false);
		cam1bt.SetActive(true);
		}

}
