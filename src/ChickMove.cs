using UnityEngine;

public class ChickMove : MonoBehaviour {

	/// <summary>
	/// Static, so one value drives every ChickMove in the scene; the Anim scripts set it.
	/// </summary>
	public static bool chick;
	// Use this for initialization
	void Start () {
		// Any instance's Start resets the shared flag, so chicks start still after each scene
		// load.
		chick = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (chick == true) {
			// 1.85 units/s along local z, frame-rate independent; at 30 fps that is about 0.062
			// per frame.
			transform.Translate (0, 0, 1.85f * Time.deltaTime);
		}
	}
}
