/*
 * Back button for free mode. It plays the click, starts the closing panel's animation and shows
 * the top banner. About 1.2 s later, t5 shows an interstitial and loads the Selection scene.
 */
using UnityEngine;

public class FreeModeBack : MonoBehaviour {

	public AudioClip Click;
	public GameObject ClosePannel;

	// Use this for initialization
	void Start () {
		
	}
	
	public void Back()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		ClosePannel.GetComponent<Animator>().enabled = true;
		admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
		Invoke ("t5",1.2f);
	}

	void t5()
	{
		// The current interstitial is shown before the next one is requested.
		admob.Admob.Instance().showInterstitial(); admob.Admob.Instance().loadInterstitial();

		Application.LoadLevel ("Selection");
	}
	void Update () {
		
	}
}
