using UnityEngine;

public class InstantiateRealEggCode3 : MonoBehaviour {

	public Transform EggReal;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Same reset as the other egg zones, but with this zone's own fixed x of 7.
	/// </summary>
	void OnTriggerEnter(Collider col) {
		if (col.gameObject.tag == "RealEgg"){
			EggReal.position =new Vector3 (7f, 2.5f, -2.62f);
			
			
		}
	}
}
