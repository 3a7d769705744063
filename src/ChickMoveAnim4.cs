/*
 * When a StopChick-tagged collider enters, logs a message, starts every ChickMove13and4 walking
 * and enables the Animator. t1 stops both after 4 s, which is 7.4 units.
 */
using UnityEngine;

public class ChickMoveAnim4 : MonoBehaviour {

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {
			print ("work");
			ChickMove13and4.chick = true;
			GetComponent<Animator>().enabled = true;
			Invoke ("t1",4f);
		}
	}

	void t1()
	{
		ChickMove13and4.chick = false;
		GetComponent<Animator>().enabled = false;
	}
	// Update is called once per frame
	void Update () {
		
	}
}
