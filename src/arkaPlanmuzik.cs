using UnityEngine;

/// <summary>
/// Holds no logic, since both Unity callbacks are empty.
/// </summary>
public class arkaPlanmuzik : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
