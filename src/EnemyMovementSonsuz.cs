/*
 * Chases the "Player"-tagged object on every physics step with no distance limit, always setting
 * "mesafe" true and turning "saldir" on at 0.88 units or closer. This continues until the enemy or
 * the player reaches zero or less health.
 */
using UnityEngine;

public class EnemyMovementSonsuz : MonoBehaviour {

    Transform player;
    PlayerHealth playerHealth;
    EnemyHealth enemyHealth;
    NavMeshAgent nav;
    Animator anim;
    bool durum;

    void Awake()
    {

        player = GameObject.FindGameObjectWithTag("Player").transform;
        playerHealth = player.GetComponent<PlayerHealth>();
        enemyHealth = GetComponent<EnemyHealth>();
        nav = GetComponent<NavMeshAgent>();
        anim = GetComponent<Animator>();
    }

    void FixedUpdate()
    {

        anim.SetBool("mesafe", true);



        if (enemyHealth.currentHealth > 0 && playerHealth.currentHealth > 0)
        {
            dusmanSaldir();
            nav.SetDestination(player.position);
        }
        else
        {
            // Nothing here re-enables the agent, so the enemy stays still from then on;
            // dusmanSaldir is no longer called either, so saldir keeps its last value.
            nav.enabled = false;
        }
    }

    void dusmanSaldir()
    {

        if (Vector3.Distance(transform.position, player.position) <= 0.88f)
        {
            durum = true;
            anim.SetBool("saldir", durum);
        }
        else
        {
            durum = false;
            anim.SetBool("saldir", durum);
        }

    }
}
