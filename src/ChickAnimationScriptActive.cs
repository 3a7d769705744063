/*
 * When a StopChick-tagged collider enters, starts every ChickMove walking and enables the
 * Animator. t1 stops both after 20 s, about 37 units at 1.85 units/s.
 */
using UnityEngine;

public class ChickAnimationScriptActive : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {

			ChickMove.chick = true;
			GetComponent<Animator>().enabled = true;
			Invoke ("t1",20);
        }
	}

	void t1()
	{
		ChickMove.chick = false;
		GetComponent<Animator>().enabled = false;
	}

}
