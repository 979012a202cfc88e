using UnityEngine;

//ATTACH THIS SCRIPT TO PLAYER OBJ

public class Bullets : MonoBehaviour
{

    public Rigidbody Bullet;
  

    public float Bulletspeed = 20f;



    void Update ()
    {
        if(Input.GetButtonDown("Fire1")){ //whatever key you want to set ("Fire" <- our key)
            Rigidbody Clone;
            Clone = Instantiate(Bullet, transform.position, transform.rotation);

            // VelocityChange ignores mass, so the clone starts at Bulletspeed (default 20) units
            // per second along forward.
            Clone.AddForce(transform.forward * Bulletspeed, ForceMode.VelocityChange); //ForceMode.Force is a another option
        }
    }

    void OnTriggerEnter(Collider bullet){

        // Any entering collider arrives here; only Car-tagged ones are removed.
        if(bullet.gameObject.tag == "Car"){
            Destroy(bullet.gameObject);

            Debug.Log("Bullet was destroyed"); //in case you want to see this in debugger
        }

    }

}
