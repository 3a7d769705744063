using UnityEngine;
 
public class SelectionChickMove : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		
		// Moves forward along local Z at 1.85 units per second, independent of frame rate.
		transform.Translate(0, 0, 1.85f*Time.deltaTime);

	}
	
}
