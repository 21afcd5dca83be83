using UnityEngine;

/// <summary>
/// Calls Play on its own AudioSource every frame, after Start fetches it.
/// </summary>
public class ses : MonoBehaviour
{
   
    private AudioSource sesler;
	// Use this for initialization
	void Start ()
	{
	    sesler = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update ()
	{
	    sesler.Play();

        
	}
}
