using UnityEngine;

public class ChickMove13D : MonoBehaviour {

	public static bool chick;
	// Use this for initialization
	void Start () {
		// Unlike the other ChickMove scripts, this starts walking at once; ChickMove13Dfalse
		// disables the component later.
		chick = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (chick == true) {
			// Moves 1.85 units/s forward while the component is enabled.
			transform.Translate (0, 0, 1.85f * Time.deltaTime);
		}
	}
}
