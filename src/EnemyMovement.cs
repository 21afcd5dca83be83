/*
 * On every physics step, drives an enemy's NavMeshAgent and animator from its distance to the
 * "Player"-tagged object. Beyond 7 units it only clears "mesafe". Within 7 units it sets "mesafe",
 * updates "saldir" through dusmanSaldir and chases the player while both are alive.
 */
using UnityEngine;

public class EnemyMovement : MonoBehaviour {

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

        if (Vector3.Distance(transform.position, player.position) >= 7f)
        {
            anim.SetBool("mesafe", false);
        }

        else
        {
            anim.SetBool("mesafe", true);



            if (enemyHealth.currentHealth > 0 && playerHealth.currentHealth > 0)
            {
                dusmanSaldir();
                nav.SetDestination(player.position);
            }
            else
            {
                // Once either side is dead the agent is switched off, and nothing in this class
                // turns it back on.
                nav.enabled = false;
            }
        }
	}

    void dusmanSaldir()
    {

        // At 0.5 units saldir becomes true and at 3 units false; beyond 7 units this method is not
        // called, so saldir keeps its last value.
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
