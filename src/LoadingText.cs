/*
 * Shows a loading percentage that starts at Seconds (5) and climbs to 100. At 100 it shows Text2
 * and stops counting.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;
using StartApp;

public class LoadingText : MonoBehaviour {

	public Text TimeR;
	public GameObject Text2;
	public int Seconds = 5;
	public float at;
	private float differences;
	public bool showgui;
	public static bool timestop =false;

	public static bool OnlyOnce;


	void Start () {
		// The counter is driven by Time.deltaTime, which is zero while the time scale is 0, so the
		// time scale is reset here.
		Time.timeScale = 1;
		timestop = true;

	}
	
	
	void Update () {
		TimeR.text = formateTime() +"%";
		// The counter steps by at most one per frame, and any remainder above 1 is dropped on
		// reset. At 60 fps each frame adds about 0.63, so the count rises every second frame,
		// about 30 per second.
		at += 38 *(Time.deltaTime);
		if ((at >= 1) && timestop){
			TimeR.text = formateTime() +"%";
			Seconds ++;
			at = 0;
		}
		if (Seconds == 100){

			Text2.SetActive (true);
			timestop =false;

		}
	}
	
	//Format the seconds to be 2 DIGITS
	string formateTime()
	{
		return Seconds.ToString("D2");
		
	}
}
