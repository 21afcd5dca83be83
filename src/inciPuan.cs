/*
 * Awards scoreValue to the shared ScoreManager.score when the Player-tagged object enters this
 * trigger, then plays a sound and removes itself.
 */
using UnityEngine;

public class inciPuan : MonoBehaviour {
	//tik skoru
	public int scoreValue = 5;
	private GameObject player;
	private AudioSource ses;

	// Use this for initialization

	void Awake()
	{
		player = GameObject.FindGameObjectWithTag("Player");
		ses = GetComponent(typeof(AudioSource)) as AudioSource;
	}


	void Update ()
	{
	
	}
	void OnTriggerEnter (Collider other)
	{
	if(other.gameObject == player)
		{
		//score
		ScoreManager.score+=scoreValue;
		ses.Play();
		// The delay keeps the AudioSource alive briefly so the sound can start.
		Destroy(gameObject,0.2f);
		}
	}
}
