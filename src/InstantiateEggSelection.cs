using UnityEngine;

public class InstantiateEggSelection : MonoBehaviour {

	public GameObject Point;
	public GameObject Environment;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider col) {
		// Each DummyEgg entry spawns another copy at Point; repeated entries stack duplicates and
		// nothing here destroys them.
		if (col.gameObject.tag == "DummyEgg"){
			Instantiate (Environment, Point.transform.position, Point.transform.rotation);
			
		}
		
		
	}
	
}
