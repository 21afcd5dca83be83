using UnityEngine;

public class joysticGizle : MonoBehaviour {
	public GameObject joykontrol;
	// Use this for initialization
	void Start () {
	
	// The joystick starts hidden and is shown only through joyGoster.
	joykontrol.SetActive(false);
	}
	
	/// <summary>
	/// Nothing in this class hides it again.
	/// </summary>
	public void joyGoster () {
		joykontrol.SetActive(true);
		}
	
	// Update is called once per frame
	void Update () {
		
		}
}
