/*
 * When an object tagged Player enters this trigger, it activates Chicken and hides Cover's mesh.
 */
using UnityEngine;

public class SelectionCodeEggActivation : MonoBehaviour {
		public GameObject Chicken;
		public GameObject Cover;

	void Start () {
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Player"){
			Chicken.SetActive(true);
			Cover.GetComponent<MeshRenderer>().enabled = false;

		}
	}
	void Update () {

	}

}
