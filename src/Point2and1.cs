using UnityEngine;

public class Point2and1 : MonoBehaviour {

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
		// Same reset spot as Point1; the inspector wiring decides which point is shown next.
		if (col.gameObject.tag == "RealEgg"){
			EggReal.position =new Vector3 (5.43f, 3.5f, -2.62f);
			point1.SetActive(false);
			point2.SetActive(true);
			
			
		}
	}
}
