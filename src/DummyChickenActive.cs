using UnityEngine;

public class DummyChickenActive : MonoBehaviour {

	// Use this for initialization
	public GameObject Egg;
	public GameObject Chicken;

	void Start () {
		
	}

	/// <summary>
	/// A Player hit turns the egg into a hidden trigger and reveals the chicken.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player") {			
			// As a trigger the egg stops blocking physically but still reports overlaps.
			Egg.GetComponent<BoxCollider> ().isTrigger = true;
			Egg.GetComponent<MeshRenderer> ().enabled = false;
			Chicken.SetActive (true);
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
