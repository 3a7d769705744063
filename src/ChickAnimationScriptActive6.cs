/*
 * When a StopChick-tagged collider enters, starts every ChickMove1 walking and enables the
 * Animator. t1 stops both after 4 s, which is 7.4 units at 1.85 units/s.
 */
using UnityEngine;

public class ChickAnimationScriptActive6 : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {
			ChickMove1.chick = true;
			GetComponent<Animator>().enabled = true;
			Invoke ("t1",4);
        }
	}
	void t1(){
		ChickMove1.chick = false;
		GetComponent<Animator>().enabled = false;
        
	}

}
