/*
 * When an object tagged RealEgg enters this trigger, EggReal is moved to a fixed position and
 * point1 is swapped out for point2.
 */
using UnityEngine;

public class Point2and2 : MonoBehaviour {
	

	public GameObject point1;
	public GameObject point2;
	public Transform EggReal;
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	
	void OnTriggerEnter (Collider col) {
		

		
		if (col.gameObject.tag == "RealEgg") {

            EggReal.position = new Vector3(7f,2.5f,-2.62f);
			point1.SetActive(false);
			point2.SetActive(true);
			
			
			
		}
	}
}
