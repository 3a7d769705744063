using UnityEngine;

public class EggDummyDestroy : MonoBehaviour {

	void OnTriggerEnter(Collider col){
		// Removes this object when it enters a trigger tagged Destroy.
		if (col.gameObject.tag == "Destroy") {
			Destroy (this.gameObject);
		}
	}
	// Update is called once per frame
	void Update () {

	}
}
