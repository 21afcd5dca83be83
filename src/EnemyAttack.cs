/*
 * Lets an enemy hurt the "Player"-tagged object on a fixed cooldown while the player is inside
 * this object's trigger. Once the player's health is gone, it fires the "PlayerDead" animator
 * trigger and destroys the "silah"-tagged object.
 */
using UnityEngine;

public class EnemyAttack : MonoBehaviour {

    Animator anim;
    GameObject player;
    GameObject silahM16;
    PlayerHealth playerHealth;
    EnemyHealth enemyHealth;

    bool playerInRange;
    float timer;
    public float timeBetweenAttacks = 0.5f;
    public int attackDamage = 10;

    // Use this for initialization
    void Awake()
    {

        player = GameObject.FindGameObjectWithTag("Player");
        playerHealth = player.GetComponent<PlayerHealth>();
        enemyHealth = GetComponent<EnemyHealth>();
        anim = GetComponent<Animator>();
        silahM16 = GameObject.FindGameObjectWithTag("silah");

    }


    /// <summary>
    /// Only the player object counts here; other colliders entering the trigger leave playerInRange
    /// unchanged.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject == player)
        {
            playerInRange = true;
        }
    }


    void OnTriggerExit(Collider other)
    {
        if (other.gameObject == player)
        {
            playerInRange = false;
        }
    }


    // Update is called once per frame
    void Update()
    {

        // timer keeps rising while the player is out of range, so the first hit lands on the frame
        // the player enters. With 0.5 s and 10 damage, a player who stays in range loses at most
        // 20 health per second.
        timer += Time.deltaTime;
        if (timer >= timeBetweenAttacks && playerInRange && enemyHealth.currentHealth > 0)
        {
            Attack();
        }

        if (playerHealth.currentHealth <= 0)
        {
            anim.SetTrigger("PlayerDead");
            Destroy(silahM16);
        }
    }

    void Attack()
    {

        timer = 0f;

        if (playerHealth.currentHealth > 0)
        {
            playerHealth.TakeDamage(attackDamage);
        }
    }
}
