/*
 * When a StopChick-tagged collider enters, starts every ChickMove10 walking and enables the
 * Animator. t1 stops both after 3 s, which is 5.55 units at 1.85 units/s.
 */
using UnityEngine;

public class ChickMoveAnim10Active : MonoBehaviour {

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {
			ChickMove10.chick = true;
			GetComponent<Animator>().enabled = true;
			Invoke ("t1",3f);
		}
	}

	void t1()
	{
		ChickMove10.chick = false;
		GetComponent<Animator>().enabled = false;
	}
	// Update is called once per frame
	void Update () {
		
	}
}
