/*
 * Animates a wave with a step counter. It stays hidden while the counter is negative and shows at
 * 0. It grows in x up to step 5, holds, then shrinks from step 10. At 15 it rerolls its position
 * and length, then waits a random delay before repeating.
 */
using UnityEngine;

public class hullamScript : MonoBehaviour {

    int hullamAllapot;
    float randomHely;
    float randomHely2;
    float randomMeret;

	// Use this for initialization
	void Start () {
        randomHely = Random.Range(2.5f, 6f);
        randomHely2 = Random.Range(-1f, 1f);
        randomMeret = Random.Range(0.3f, 0.6f);
        // Int Range excludes the upper bound, so the first delay is -10 to -1.
        hullamAllapot = Random.Range(-10, 0);
        GetComponent<Renderer>().enabled = false;
	}
	
	void FixedUpdate () {
	    hullamAllapot++;
        if (hullamAllapot == 15){
            randomHely = Random.Range(2.5f, 6f);
            randomMeret = Random.Range(0.3f, 0.6f);
            randomHely2 = Random.Range(-1f, 1f);
            hullamAllapot = Random.Range(-20, -5);
            GetComponent<Renderer>().enabled = false;
        }
        if (hullamAllapot == 0){
            GetComponent<Renderer>().enabled = true;
        }
        if (hullamAllapot > -1){
            if (hullamAllapot < 6){
                transform.localScale = new Vector3(0.2f*hullamAllapot/5, 0,randomMeret);
            }
            if (hullamAllapot > 9){
                transform.localScale = new Vector3(0.2f-0.2f*(hullamAllapot-10)/5, 0,randomMeret);
            }
            // Drifts 0.15 units in negative x per step from its random start.
            transform.localPosition = new Vector3(randomHely-0.15f*hullamAllapot , transform.localPosition.y, randomHely2+3);
        }
	}
}
