using UnityEngine;

public class ChickMove10 : MonoBehaviour {

	/// <summary>
	/// Static, shared by all ChickMove10; reset to false by any instance's Start.
	/// </summary>
	public static bool chick;
	// Use this for initialization
	void Start () {
		chick = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (chick == true) {
			// Moves 1.85 units/s forward while the shared flag is true.
			transform.Translate (0, 0, 1.85f * Time.deltaTime);
		}
	}
}
