using UnityEngine;

public class ChickenWalk : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Always walks 2 units/s along local z, with no stop flag.
		transform.Translate (0, 0, 2 * Time.deltaTime);
	}
}
