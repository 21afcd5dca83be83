using UnityEngine;

public class camTakip : MonoBehaviour 
{
	
	public Transform Target;
	
	public float RotationSpeed = 100f;

	Vector3 offset;
	public float smoothing = 5f;
	
	// Use this for initialization
	void Start () 
	{
		// The offset is taken once from the scene layout. The camera keeps it and never rotates
		// with the target.
		offset = transform.position - Target.position;
	}


	// Update is called once per frame
	void FixedUpdate () 
	{
		//Kamrea takibi yapan yapı

		Vector3 targetCamPos = Target.position + offset;
		// With smoothing 5 and a 0.02 s fixed step, the camera closes a tenth of the remaining gap
		// each step.
		transform.position = Vector3.Lerp(transform.position, targetCamPos, smoothing * Time.deltaTime);

	}

}
