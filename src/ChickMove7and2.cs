using UnityEngine;

public class ChickMove7and2 : MonoBehaviour {

	/// <summary>
	/// Static, shared by all ChickMove7and2; ChickAnim7Active2 toggles it.
	/// </summary>
	public static bool chick;
	// Use this for initialization
	void Start () {
		chick = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (chick == true) {
			// Moves 1.85 units/s forward; 2.5 s of walking covers about 4.6 units.
			transform.Translate (0, 0, 1.85f * Time.deltaTime);
		}
	}
}
