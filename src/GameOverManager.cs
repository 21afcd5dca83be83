/*
 * On every frame in which the assigned PlayerHealth reports zero or less health, fires the
 * "GameOver" trigger on this object's animator.
 */
using UnityEngine;

public class GameOverManager : MonoBehaviour {

    public PlayerHealth playerHealth;
    Animator anim;

    void Awake()
    { 

        anim = GetComponent<Animator>();

    }

    // Update is called once per frame
    void Update()
    {
        
        if (playerHealth.currentHealth <= 0)
        {
            
            anim.SetTrigger("GameOver");

        }
    }
}
