using UnityEngine;

public class EnemyHealth : MonoBehaviour {

	// Above 0 while the zombie lives; EnemyAttack and the movement scripts read it.
	public int currentHealth = 100;
}
