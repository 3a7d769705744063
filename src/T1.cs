using UnityEngine;

public class T1 : MonoBehaviour {
		public GameObject True1;
	void Start () {
	
		// Runs once on start. True1 must be assigned or this throws.
		True1.SetActive (true);
	}

	// Update is called once per frame
	void Update () {

	}
}
