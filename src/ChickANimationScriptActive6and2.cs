/*
 * When a collider tagged StopChick enters, sets ChickMove2.chick so every ChickMove2 walks along
 * its local z at 1.85 units/s, and enables this Animator. t1 undoes both after 20 s, about 37
 * units of travel.
 */
using UnityEngine;

public class ChickANimationScriptActive6and2 : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {
			ChickMove2.chick = true;
			print ("ok xch");
			GetComponent<Animator>().enabled = true;
			Invoke ("t1", 20);
		}
	}
	void t1(){
		ChickMove2.chick = false;
		GetComponent<Animator>().enabled = false;
	}

}
