/*
 * When a StopChick-tagged collider enters, starts every ChickMove13and2 walking and enables the
 * Animator. t1 stops both after 3 s, which is 5.55 units.
 */
using UnityEngine;

public class ChickMoveAnim2 : MonoBehaviour {

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {
			ChickMove13and2.chick = true;
			GetComponent<Animator>().enabled = true;
			Invoke ("t1",3f);
		}
	}

	void t1()
	{
		ChickMove13and2.chick = false;
		GetComponent<Animator>().enabled = false;
	}
	// Update is called once per frame
	void Update () {
		
	}
}
