using UnityEngine;

public class InstantiateFreeMode : MonoBehaviour {

	public GameObject Point;
	public GameObject Environment;
	public GameObject Hen;
	public GameObject Point2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Only Environment is spawned; Hen and Point2 are assigned in the inspector but never read
	/// here.
	/// </summary>
	void OnTriggerEnter(Collider col) {
		if (col.gameObject.tag == "DummyEgg"){
			Instantiate (Environment, Point.transform.position, Point.transform.rotation);
			
		}
		
	
	}



}
