/*
 * When a StopChick-tagged collider enters, starts every ChickMove7 walking and enables the
 * Animator. t1 stops both after 3 s, which is 3 × 1.85 = 5.55 units.
 */
using UnityEngine;

public class ChickAnim7Active : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {

			ChickMove7.chick = true;
			GetComponent<Animator>().enabled = true;
			Invoke ("t1",3);
        }
	}

    void t1()
    {
		ChickMove7.chick = false;
        GetComponent<Animator>().enabled = false;
    }

}
