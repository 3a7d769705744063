using UnityEngine;

public class Point2 : MonoBehaviour {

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
		if (col.gameObject.tag == "RealEgg"){
			// Uses the x=7 reset spot, then hands off from point1 to point2 the same way.
			EggReal.position =new Vector3 (7f, 2.5f, -2.62f);
			point1.SetActive(false);
			point2.SetActive(true);
			
			
		}
	}
}
