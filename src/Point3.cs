/*
 * A RealEgg-tagged collider entering the trigger places EggReal at a fixed position, hides point1
 * and shows point2; other colliders are ignored.
 */
using UnityEngine;

public class Point3 : MonoBehaviour {
	

	public GameObject point1;
	public GameObject point2;
	public Transform EggReal;
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	
	void OnTriggerEnter (Collider col) {
		
		
		
		if (col.gameObject.tag == "RealEgg") {

			EggReal.position = new Vector3(3.53f,2.5f,-2.625f);
			point1.SetActive(false);
			point2.SetActive(true);
			
			
			
		}
	}
}
