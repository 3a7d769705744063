using UnityEngine;

public class DestroyEggsReal : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Removes this object when it enters a trigger tagged Destroy.
	/// </summary>
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Destroy") {
			Destroy (this.gameObject);
		}
	}
}
