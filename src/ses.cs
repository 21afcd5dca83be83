using UnityEngine;

/// <summary>
/// Plays its own AudioSource, after Start fetches it, and again each time it has played through.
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
	    if (!sesler.isPlaying) sesler.Play();

        
	}
}
