/*
 * Activates EggDummy1 one second after Start, then EggDummy2 one second after that.
 */
using UnityEngine;

public class RealEggInvokeEggs : MonoBehaviour {
	
	public GameObject EggDummy1;
	public GameObject EggDummy2;

	void Start () {
		Invoke ("t1" , 1f);
	}

	void t1 () {

		EggDummy1.SetActive (true);
		Invoke ("t2",1f);
	}
	void t2 () {
		EggDummy2.SetActive (true);
	}

}
