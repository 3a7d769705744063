/*
 * Shows a rising seconds counter in TimeR. Update adds frame time to at and, while the static
 * timestop is true, adds one to Seconds for each elapsed second.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeFreeMode : MonoBehaviour {
	public Text TimeR;
	public static bool timestop = false;
	public GameObject Text2;
	public int Seconds = 05;
	public float at;
	private float differences;
	public bool showgui;
	public static bool OnlyOnce;
	void Start() {
		Time.timeScale = 1;
		timestop = true;
	}

	void Update () {
		TimeR.text = formateTime ();
		at += Time.deltaTime;
		if (at >= 1.0f && timestop == true) {
			TimeR.text = formateTime ();
			Seconds += 1;
			at = 0f;

		}
	}
		string formateTime(){
		// D2 pads to at least two digits: 5 becomes 05, and 123 stays 123.
		return Seconds.ToString ("D2");
		}
	
}
