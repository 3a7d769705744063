/*
 * Pressing Escape shows a native banner tagged QUIT and activates the Quit panel; Yes then closes
 * the application, and No undoes both.
 */
using UnityEngine;
using admob;

public class QuitCode : MonoBehaviour {


	public GameObject Quit;


	void Start () {
	
	}

	void Update () {
	
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Admob.Instance().showNativeBannerRelative (new AdSize(280,260), AdPosition.BOTTOM_LEFT, 0,  "ca-app-pub-0000000000000000/0000000000" , "QUIT");
			Quit.SetActive(true);
		}
	}
	public void Yes () {

		Application.Quit ();
	}

	public void No () {
		Admob.Instance().removeNativeBanner ("QUIT");

		Quit.SetActive (false);
		// Reloading the active scene by name resets its state.
		Application.LoadLevel (Application.loadedLevelName);
	}


}
