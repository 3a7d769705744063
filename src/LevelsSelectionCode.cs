/*
 * Runs the level select screen. A level button calls LevelN, which plays a click, shows the
 * loading panel, hides the selection panel, and schedules ShowAd at two seconds and LeN at four.
 * ShowAd shows an AdMob interstitial if one is ready, or else a StartApp ad when showstartapp is
 * set. LeN then shows a top banner, brings up the in-game UI and that level's objects, and stores
 * the level number in PlayerPrefs under "Level". Start resets that key to 0 and hides the in-game
 * UI. Back returns to the Loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using StartApp;
using admob;

public class LevelsSelectionCode : MonoBehaviour {

	public GameObject LoadingPannel;
	public GameObject TimeCounterPannel;
	public GameObject PauseButton;
	public GameObject Chicks;
	/// <summary>
	/// L, Lp, B and T are four parallel sets indexed by level number. LeN activates LN and LpN and
	/// deactivates BN and TN, so every entry must be assigned in the inspector or the matching LeN
	/// fails partway through.
	/// </summary>
	public GameObject L1;
	public GameObject L2;
	public GameObject L3;
	public GameObject L4;
	public GameObject L5;
	public GameObject L6;
	public GameObject L7;
	public GameObject L8;	
	public GameObject L9;
	public GameObject L10;
	public GameObject L11;
	public GameObject L12;
	public GameObject L13;	
	public GameObject L14;
	public GameObject L15;

	public GameObject Lp1;
	public GameObject Lp2;
	public GameObject Lp3;
	public GameObject Lp4;
	public GameObject Lp5;
	public GameObject Lp6;
	public GameObject Lp7;
	public GameObject Lp8;
	public GameObject Lp9;
	public GameObject Lp10;
	public GameObject Lp11;
	public GameObject Lp12;
	public GameObject Lp13;
	public GameObject Lp14;
	public GameObject Lp15;
	
	public GameObject B1;
	public GameObject B2;
	public GameObject B3;
	public GameObject B4;
	public GameObject B5;
	public GameObject B6;
	public GameObject B7;
	public GameObject B8;	
	public GameObject B9;
	public GameObject B10;
	public GameObject B11;
	public GameObject B12;
	public GameObject B13;	
	public GameObject B14;
	public GameObject B15;
		
	public GameObject T1;
	public GameObject T2;
	public GameObject T3;
	public GameObject T4;
	public GameObject T5;
	public GameObject T6;
	public GameObject T7;
	public GameObject T8;	
	public GameObject T9;
	public GameObject T10;
	public GameObject T11;
	public GameObject T12;
	public GameObject T13;	
	public GameObject T14;
	public GameObject T15;
	/// <summary>
	/// Selection panel, hidden by every LevelN as soon as a level is picked.
	/// </summary>
	public GameObject Pannel;
	public AudioClip Click;
	/// <summary>
	/// Static, so it is shared by all instances and survives scene loads.
	/// </summary>
	public static bool OnlyOnce1;

	/// <summary>
	/// Puts the screen into its selection state. After this, "Level" reads 0 until some LeN runs.
	/// </summary>
	void Start () {
		TimeCounterPannel.SetActive(false);
		PauseButton.SetActive (false);
		Chicks.SetActive (false);
		PlayerPrefs.SetInt ("Level", 0);
		
	}
	
	void Update () {
		
	}
	/// <summary>
	/// Invoked by name from Level1 four seconds after the click, two seconds after ShowAd. It shows
	/// the banner, turns on the shared in-game UI, swaps B1 and T1 off and Lp1 on, hides the
	/// loading panel, records level 1 and activates L1. Le2 to Le15 repeat these steps with their
	/// own index.
	/// </summary>
	void Le1(){
		// The same "defaultBanner" name is used by Back, which places it at the top left instead
		// of the top centre.
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B1.SetActive (false);
		T1.SetActive (false);
		Lp1.SetActive (true);
		LoadingPannel.SetActive (false);
		// "Level" is set before L1 is activated. Scripts on L1 that read "Level" as they start
		// therefore get 1, not the 0 that Start wrote.
		PlayerPrefs.SetInt ("Level", 1);
		L1.SetActive (true);
	}
	void Le2(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B2.SetActive (false);
		T2.SetActive (false);
		Lp2.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 2);
		L2.SetActive (true);
	}

	void Le3(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B3.SetActive (false);
		T3.SetActive (false);
		Lp3.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 3);
		L3.SetActive (true);
	}
	void Le4(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B4.SetActive (false);
		T4.SetActive (false);
		Lp4.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 4);
		L4.SetActive (true);
	}
	void Le5(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B5.SetActive (false);
		T5.SetActive (false);
		Lp5.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 5);
		L5.SetActive (true);
	}
	void Le6(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B6.SetActive (false);
		T6.SetActive (false);
		Lp6.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 6);
		L6.SetActive (true);
	}
	void Le7(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B7.SetActive (false);
		T7.SetActive (false);
		Lp7.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 7);
		L7.SetActive (true);
	}
	void Le8(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B8.SetActive (false);
		T8.SetActive (false);
		Lp8.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 8);
		L8.SetActive (true);
	}

	void Le9(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B9.SetActive (false);
		T9.SetActive (false);
		Lp9.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 9);
		L9.SetActive (true);
	}
	void Le10(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B10.SetActive (false);
		T10.SetActive (false);
		Lp10.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 10);
		L10.SetActive (true);
	}
	
	void Le11(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B11.SetActive (false);
		T11.SetActive (false);
		Lp11.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 11);
		L11.SetActive (true);
	}
	void Le12(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B12.SetActive (false);
		T12.SetActive (false);
		Lp12.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 12);
		L12.SetActive (true);
	}
	void Le13(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B13.SetActive (false);
		T13.SetActive (false);
		Lp13.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 13);
		L13.SetActive (true);
	}
	void Le14(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B14.SetActive (false);
		T14.SetActive (false);
		Lp14.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 14);
		L14.SetActive (true);
	}
	void Le15(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		TimeCounterPannel.SetActive(true);
		PauseButton.SetActive (true);
		Chicks.SetActive (true);
		B15.SetActive (false);
		T15.SetActive (false);
		Lp15.SetActive (true);
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level", 15);
		L15.SetActive (true);
	}

	
	/// <summary>
	/// Button handler for level 1; Level2 to Level15 differ only in the LeN they schedule. The
	/// Invoke calls name ShowAd and Le1 as strings, so renaming either method without updating
	/// these strings stops it from running. Both timers count scaled game time.
	/// </summary>
	public void Level1(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
			LoadingPannel.SetActive(true);
		// The ad is scheduled halfway through the four seconds of loading panel, before the level
		// appears.
		Invoke("ShowAd",2);
			Invoke ("Le1", 4);
		Pannel.SetActive(false);

	}
	public void Level2(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le2", 4);
		Pannel.SetActive(false);
	}
	public void Level3(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le3", 4);
		Pannel.SetActive(false);
	}
	public void Level4(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le4", 4);
		Pannel.SetActive(false);
	}
	public void Level5(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le5", 4);
		Pannel.SetActive(false);
	}
	public void Level6(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le6", 4);
		Pannel.SetActive(false);
	}
	public void Level7(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le7", 4);
		Pannel.SetActive(false);
	}
	public void Level8(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le8", 4);
		Pannel.SetActive(false);
	}
	
	public void Level9(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le9", 4);
		Pannel.SetActive(false);
	}
	public void Level10(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le10", 4);
		Pannel.SetActive(false);
	}
	public void Level11(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le11", 4);
		Pannel.SetActive(false);
	}
	public void Level12(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le12", 4);
		Pannel.SetActive(false);
	}
	public void Level13(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le13", 4);
		Pannel.SetActive(false);
	}
	public void Level14(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le14", 4);
		Pannel.SetActive(false);
	}
	public void Level15(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		LoadingPannel.SetActive(true);
		Invoke("ShowAd",2);
		Invoke ("Le15", 4);
		Pannel.SetActive(false);
	}
	/// <summary>
	/// Gate for the StartApp fallback in ShowAd. It starts false, and ShowAd clears it after each
	/// StartApp ad.
	/// </summary>
	bool showstartapp;
	/// <summary>
	/// Prefers an AdMob interstitial and requests the next one right after showing it, so a later
	/// level pick has one ready. If none is ready and showstartapp is set, it shows a StartApp ad,
	/// loads the next and clears the flag. The native banner named "LS" is removed in every case,
	/// whether or not an ad appeared.
	/// </summary>
	void ShowAd(){
		if (Admob.Instance().isInterstitialReady()) {
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();		
		}
		else if (showstartapp)
		{
			StartAppWrapper.showAd();
			StartAppWrapper.loadAd();
			showstartapp = false;
		}
		Admob.Instance().removeNativeBanner("LS");
	}

	/// <summary>
	/// Moves the shared banner to the top left, plays the click and loads the scene named Loading.
	/// Nothing here resets "Level"; that is left to this scene's Start the next time it loads.
	/// </summary>
	public void Back(){
		Admob.Instance ().showBannerRelative (AdSize.Banner, AdPosition.TOP_LEFT, 0, "defaultBanner");

		AudioSource.PlayClipAtPoint(Click, transform.position);
		Application.LoadLevel("Loading");

	}
}
