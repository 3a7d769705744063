/*
 * When a StopChick-tagged collider enters, starts every ChickMove7and2 walking and enables the
 * Animator. t1 stops both after 2.5 s, which is 4.625 units at 1.85 units/s.
 */
using UnityEngine;

public class ChickAnim7Active2 : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {

			ChickMove7and2.chick = true;
			GetComponent<Animator>().enabled = true;
			Invoke ("t1",2.5f);
		}
	}

	void t1()
	{
		ChickMove7and2.chick = false;
		GetComponent<Animator>().enabled = false;
	}

}
