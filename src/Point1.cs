using UnityEngine;

public class Point1: MonoBehaviour {

	public GameObject point1;
	public GameObject point2;
	public Transform EggReal;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider col) {
		// Resets the egg, then switches to the next point; hiding point1 stops this trigger from
		// firing again until it is shown.
		if (col.gameObject.tag == "RealEgg"){
			EggReal.position =new Vector3 (5.43f, 3.5f, -2.62f);
			point1.SetActive(false);
			point2.SetActive(true);
			
		}
	}
}
