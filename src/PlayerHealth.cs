using UnityEngine;

public class PlayerHealth : MonoBehaviour {

	// Starts full; EnemyAttack lowers it and the enemies and GameOverManager read it.
	public int currentHealth = 100;

	public void TakeDamage (int amount) {
		currentHealth -= amount;
	}
}
