/*
 * Moves the enemy toward karakter: beyond 3 units it walks and turns, within 3 it attacks, and
 * holding q plays death clips instead.
 */
using UnityEngine;

public class yapayzeka : MonoBehaviour {

	public Transform karakter;
    public Transform enemy;
    public int rotspeed = 3;
    public int hiz = 1;
    // Use this for initialization
    void Start()
    {

    }
    

    // Update is called once per frame
    void Update()
    {

        Vector3 dir = karakter.position - enemy.position;
        // Zeroing the height keeps the turn around the vertical axis only.
        dir.y = 0;

        if (Input.GetKey("q"))
        {
            animation.Play("flying_back_death");
            animation.Play("zombie_death");
        }
        else if(Vector3.Distance(transform.position, karakter.position) > 3)
        {
            animation.Play("walking");
            animation.Play("duragan_zombie_walk");
            // Each frame covers rotspeed * deltaTime of the remaining turn, about 6% at 50 fps
            // with the default 3.
            enemy.rotation = Quaternion.Slerp(enemy.rotation, Quaternion.LookRotation(dir), rotspeed * Time.deltaTime);
            enemy.position += enemy.forward * Time.deltaTime;
        }

        
        else if(Vector3.Distance(transform.position, karakter.position) <= 3)
           animation.Play("zombie_attack"); 
    }
}
