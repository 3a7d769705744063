/*
 * Enables this object's Animator when a StopChick-tagged collider enters. Nothing here ever turns
 * it off again.
 */
using UnityEngine;

public class ChickMoveAnim7 : MonoBehaviour {

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "StopChick") {

			GetComponent<Animator>().enabled = true;
		}
	}
}
