/*
 * Every spawnTime seconds, starting spawnTime seconds after Start, spawns a copy of the enemy
 * prefab at a randomly picked spawn point, and skips the spawn once the player's health is zero or
 * below.
 */
using UnityEngine;

public class EnemyManager : MonoBehaviour {

    public PlayerHealth playerHealth;
	public GameObject enemy;
	public Transform[] spawnPoints;
    public float spawnTime = 5f;

    // Use this for initialization
    void Start()
    {

        InvokeRepeating("Spawn", spawnTime, spawnTime);

    }


    void Spawn()
    {

        if (playerHealth.currentHealth <= 0f)
        {

            return;

        }

        // Integer Random.Range excludes its maximum, so three spawn points give index 0, 1 or 2.
        int spawnPointIndex = Random.Range(0, spawnPoints.Length);

        Instantiate(enemy, spawnPoints[spawnPointIndex].position, spawnPoints[spawnPointIndex].rotation);

    }
}
