using UnityEngine;

public class ChickMove10and3 : MonoBehaviour {

	/// <summary>
	/// Static, shared by all ChickMove10and3; reset to false on every Start.
	/// </summary>
	public static bool chick;
	// Use this for initialization
	void Start () {
		chick = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (chick == true) {
			// Moves 1.85 units/s forward; 3 s of walking covers 5.55 units.
			transform.Translate (0, 0, 1.85f * Time.deltaTime);
		}
	}
}
