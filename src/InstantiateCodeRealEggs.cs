using UnityEngine;

public class InstantiateCodeRealEggs : MonoBehaviour {

	public Transform EggReal;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any collider tagged "RealEgg" moves the EggReal transform, not necessarily the collider that
	/// entered, so several eggs sharing this trigger all reset one object.
	/// </summary>
	void OnTriggerEnter(Collider col) {
		if (col.gameObject.tag == "RealEgg"){
			EggReal.position =new Vector3 (5.43f, 3.5f, -2.62f);


	}
}

}
