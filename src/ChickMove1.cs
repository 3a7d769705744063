using UnityEngine;

public class ChickMove1 : MonoBehaviour {

	/// <summary>
	/// Static, shared by all ChickMove1; ChickAnimationScriptActive6 and FreeModeLevel2 set it.
	/// </summary>
	public static bool chick;
	// Use this for initialization
	void Start () {
		chick = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (chick == true) {
			// 1.85 units/s along local z; e.g. 4 s gives 7.4 units.
			transform.Translate (0, 0, 1.85f * Time.deltaTime);
		}
	}
}
