/*
 * When the Player enters, the RealEgg mesh is hidden, Chicken shown and three Instantiate objects
 * turned off; RealEgg2 appears 2 s later and ChickMove1.chick is set false at 8 s.
 */
using UnityEngine;

public class RealEggLevel13 : MonoBehaviour {
	public GameObject RealEgg;
	
	public GameObject Chicken;
	
	public GameObject RealEgg2;
	
	public GameObject Instantiate1;
	public GameObject Instantiate2;
	public GameObject Instantiate3;

	void Start () {
		
	}
	
	void OnTriggerEnter (Collider col) {
		if (col.gameObject.tag == "Player") {
			
			RealEgg.GetComponent<MeshRenderer>().enabled = false;
			
			Chicken.SetActive(true);
			Instantiate1.SetActive(false);
			Instantiate2.SetActive(false);
			Instantiate3.SetActive(false);

			Invoke ("t1" , 2f);

			Invoke ("t2" , 8f);

		}
	}

	void t1 () {

		RealEgg2.SetActive (true);
	}

	void t2 () {

		ChickMove1.chick = false;
	}

}
