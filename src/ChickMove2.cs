using UnityEngine;

public class ChickMove2 : MonoBehaviour {

	/// <summary>
	/// Static, shared by all ChickMove2; set by ChickANimationScriptActive6and2 and FreeModeLevel2.
	/// </summary>
	public static bool chick;
	// Use this for initialization
	void Start () {
		chick = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (chick == true) {
			// Moves 1.85 units/s forward; 20 s of walking covers 37 units.
			transform.Translate (0, 0, 1.85f * Time.deltaTime);
		}
	}
}
