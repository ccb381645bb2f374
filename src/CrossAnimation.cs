using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the crosshair kick animation briefly on each left click.
/// </summary>
public class CrossAnimation : MonoBehaviour
{
    public GameObject Upcurs;       // Bullet target cross sign Up movement sprite
    public GameObject Downcurs;     // Bullet target cross sign Down movement sprite 
    public GameObject Leftcurs;     // Bullet target cross sign Left movement sprite      
    public GameObject Rightcurs;    // Bullet target cross sign right movement sprite

    // Start is called before the first frame update
    void Start()
    {
        // Disabling all sprite animations from the beginnig.

       Upcurs.GetComponent<Animator>().enabled = false;                 
        // Animators start off so the crosshair stays still until the first shot.
        Downcurs.GetComponent<Animator>().enabled = false;
        Leftcurs.GetComponent<Animator>().enabled = false;
        Rightcurs.GetComponent<Animator>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        // When ever a shot will be fired, animations should begin and should disapper after a delay.

        if (Input.GetMouseButtonDown(0))
        {
            Upcurs.GetComponent<Animator>().enabled = true;                 
            Downcurs.GetComponent<Animator>().enabled = true;
            Leftcurs.GetComponent<Animator>().enabled = true;
            Rightcurs.GetComponent<Animator>().enabled = true;
            // A new click stops the last click's timer, so each shot's animation runs its full time.
            StopAllCoroutines();
            StartCoroutine(WaitingAnim());
        }
    }
    
    // Coroutine to teset (enable/disable) the sprite animations.
    IEnumerator WaitingAnim()
    {
        // The animation runs for 0.1 seconds per shot.
        yield return new WaitForSeconds(0.1f);
        Upcurs.GetComponent<Animator>().enabled = false;
        Downcurs.GetComponent<Animator>().enabled = false;
        Leftcurs.GetComponent<Animator>().enabled = false;
        Rightcurs.GetComponent<Animator>().enabled = false;
    }
}
