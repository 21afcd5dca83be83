/*
 * Keeps the first instance alive across scene loads; later duplicates destroy their GameObject.
 */
using UnityEngine;

public class SingletonMuzik : MonoBehaviour {

	static SingletonMuzik obje;
	// Use this for initialization
	void Awake () {
		if (obje == null)
		{
			obje = this;
			DontDestroyOnLoad(this);
		}
		else if (this != obje)
			Destroy(this.gameObject);
	}
}
