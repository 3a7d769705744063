/*
 * Handles the in-game menu buttons: pausing and resuming play, leaving for the main menu,
 * restarting or advancing a level, and the rate-us prompt. Each handler plays the Click clip at
 * this object's position. The scene-changing handlers first remove the native banners named "LC1",
 * "PAUSE" and "Go", then load the next scene 0.4 s later through an Invoke of a private step.
 * Pause sets the shared static GameTime.timestop to false and Resume sets it back to true, and
 * PlayerPrefs keys are written just before each scene load.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonsCode : MonoBehaviour
{
	public Transform Bow1Position;
	public GameObject Bow1;
	bool OnlyOnce;
	/// <summary>
	/// Set true in Start and cleared by the first pause, so the full-screen ad branch runs at most
	/// once in this component's lifetime.
	/// </summary>
	bool OnlyOnce1;

	public GameObject LevelCompletePannel;
	public GameObject RateUsPannel;
	public GameObject PausePannel;
	public AudioClip Click;
   
		// Use this for initialization
	void Start()
	{
		OnlyOnce = true;
		OnlyOnce1 = true;
	}

	public void pause()
	{
		

		AudioSource.PlayClipAtPoint (Click, transform.position);
		Bow1.SetActive (false);
		GameTime.timestop = false;


		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID","PAUSE"); 
		// Fallback order is Unity Ads if one is ready, then an AppLovin interstitial that was
		// already preloaded (and the next one is preloaded), then StartApp. Every branch clears
		// the flag, so later pauses show only the native banner.
		if (OnlyOnce1) {
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
				OnlyOnce1 = false;
			} else if (AppLovin.HasPreloadedInterstitial ()) {
				AppLovin.ShowInterstitial ();
				AppLovin.PreloadInterstitial ();
				OnlyOnce1 = false;
			} else {
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();
				OnlyOnce1 = false;
			}
		}

		PausePannel.SetActive (true);
	}

	public void Resume()
	{
		

		AudioSource.PlayClipAtPoint (Click, transform.position);
		admob.Admob.Instance().removeNativeBanner("PAUSE");
		admob.Admob.Instance().removeNativeBanner("LC1"); 
		admob.Admob.Instance().removeNativeBanner("Go");
		GameTime.timestop = true;
		// Timestop is restored at once, but the bow and the closed pause panel come back only 0.4
		// s later, in t1.
		Invoke ("t1", 0.4f);	
	}

	void t1()
	{
		Bow1.SetActive (true);
		PausePannel.SetActive (false);
		// Zeroes the bow's local rotation so play resumes with it unrotated.
		Bow1Position.localEulerAngles = new Vector3 (0, 0, 0);
	}

	public void MainButton()
	{
		
        
		admob.Admob.Instance().removeNativeBanner("LC1"); 
		admob.Admob.Instance().removeNativeBanner("PAUSE");
		admob.Admob.Instance().removeNativeBanner("Go");
		AudioSource.PlayClipAtPoint (Click, transform.position);
		// The banners are cleared first, then the standard top banner is shown before the scene
		// changes.
		admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");


		Invoke ("t3", 0.4f);
	}

	void t3()
	{
		// Writes Restart=0 before loading "Loading". The scene-loading steps differ only in these
		// keys: t2 writes CR=1 and Restart=0, and t4 writes Restart=1, for the same
		// GameEnvironment scene.
		PlayerPrefs.SetInt ("Restart", 0);
		Application.LoadLevel ("Loading");
	}

	public void RestartButton()
	{
		admob.Admob.Instance().removeNativeBanner("LC1"); 
		admob.Admob.Instance().removeNativeBanner("PAUSE"); 
		admob.Admob.Instance().removeNativeBanner("Go");

		AudioSource.PlayClipAtPoint (Click, transform.position);
		Invoke ("t2", 0.4f);
	}
	void t2()
	{
        PlayerPrefs.SetInt("CR", 1);

        PlayerPrefs.SetInt ("Restart", 0);
		Application.LoadLevel ("GameEnvironment");
	}

	public void NextButton()
	{
        admob.Admob.Instance().removeNativeBanner("LC1"); 
		admob.Admob.Instance().removeNativeBanner("PAUSE");
		admob.Admob.Instance().removeNativeBanner("Go");

		AudioSource.PlayClipAtPoint (Click, transform.position);
		Invoke ("t4", 0.4f);
	}
	void t4()
	{
        PlayerPrefs.SetInt ("Restart", 1);
		Application.LoadLevel ("GameEnvironment");

	}

	public void Rateus()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);

		// Only this button writes RS=1 and opens the store page. Later does the same panel swap
		// without either step.
		PlayerPrefs.SetInt ("RS", 1);
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=com.example.developer");
		RateUsPannel.SetActive (false);
		LevelCompletePannel.SetActive (true);
	}
	public void Later()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);

		RateUsPannel.SetActive (false);
		LevelCompletePannel.SetActive (true);
	}

	public void Continue()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
	}

	public void Cancel()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);	
	}
}
