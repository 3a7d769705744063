/*
 * When a StopChick-tagged collider enters, starts every ChickMove13 walking and enables the
 * Animator. t1 stops both after 3 s, which is 5.55 units.
 */
using UnityEngine;

public class ChickMoveAnim1 : MonoBehaviour {

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {
			ChickMove13.chick = true;
			GetComponent<Animator>().enabled = true;
			// A second entry schedules another t1, but the first one still fires 3 s after the
			// first entry.
			Invoke ("t1",3f);
		}
	}

	void t1()
	{
		ChickMove13.chick = false;
		GetComponent<Animator>().enabled = false;
	}
	// Update is called once per frame
	void Update () {
		
	}
}
