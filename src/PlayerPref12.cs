/*
 * A Player-tagged collider entering this trigger sets Lock13 to 1, which hides that lock in
 * LevelsLockCode.
 */
using UnityEngine;

public class PlayerPref12 : MonoBehaviour {
	
	
	void OnTriggerEnter(Collider col) {
		if (col.gameObject.tag == "Player"){
			PlayerPrefs.SetInt ("Lock13", 1); 
			
			
		}
		
		
	}
	
}
