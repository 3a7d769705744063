using UnityEngine;

public class InstantiateRealEggCode2 : MonoBehaviour {

	public Transform EggReal;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Resets EggReal to a fixed world position for this zone whenever a RealEgg-tagged collider
	/// enters.
	/// </summary>
	void OnTriggerEnter(Collider col) {
		if (col.gameObject.tag == "RealEgg"){
			EggReal.position =new Vector3 (3.53f, 2.5f, -2.625f);
			
			
		}
	}
}
