/*
 * Handles the main menu's button callbacks, each playing the Click sound at this object's position
 * before acting: quitting, hiding or showing the exit panel, opening a web page, or playing the
 * close animation and loading the Selection scene after 1.5 seconds. Start resets the time scale
 * and sets up the ad networks, and Exit tries one full-screen ad before opening the exit panel.
 */
using UnityEngine;
using admob;
using Heyzap;
using UnityEngine.Advertisements;
using StartApp;
using UnityEngine.UI;

public class MainMenuCode : MonoBehaviour {
		public GameObject ClosePannel;
		public GameObject ExitPannel;
		public AudioClip Click;
		/// <summary>
		/// Cleared only after a Unity Ads or AppLovin ad shows; the StartApp fallback leaves it
		/// true, so that fallback can run on every Exit press.
		/// </summary>
		bool OnlyOnce2	;
	
	
		public void Yes(){
			AudioSource.PlayClipAtPoint(Click, transform.position);
			Application.Quit ();
		}

		public void No(){
			AudioSource.PlayClipAtPoint(Click, transform.position);
			ExitPannel.SetActive (false);
		}

	
		public void Play() {
			AudioSource.PlayClipAtPoint(Click, transform.position);
			ClosePannel.GetComponent<Animator> ().enabled = true;
			// The delay lets the close animation play before t1 swaps scenes; Invoke finds t1 by
			// name, so renaming the method stops the scene load.
			Invoke ("t1", 1.5f);
	
		}

		void t1(){
			Application.LoadLevel ("Selection");
		}

		public void RateUs(){
			AudioSource.PlayClipAtPoint(Click, transform.position);
			Application.OpenURL ("https://play.google.com/store/apps/dev?id=com.example.game");
		}

		public void Link(){
			AudioSource.PlayClipAtPoint(Click, transform.position);
			Application.OpenURL ("https://studio.example/privacy-policy/");
		}

		public void Help(){
			AudioSource.PlayClipAtPoint(Click, transform.position);
		}
		
		public void Back(){

		}

		public void More(){
			AudioSource.PlayClipAtPoint(Click, transform.position);
			Application.OpenURL ("https://play.google.com/store/apps/dev?id=0000000000000000000&hl=en");
		}

		public void Exit(){
			AudioSource.PlayClipAtPoint(Click, transform.position);
			if (OnlyOnce2 == true) {
				// Unity Ads is tried first, then a preloaded AppLovin interstitial, which is
				// preloaded again right after showing so one is ready next time.
				if (Advertisement.IsReady ()) {
					Advertisement.Show ();
					OnlyOnce2 = false;
				} else if (AppLovin.HasPreloadedInterstitial ()) {
					AppLovin.ShowInterstitial ();
					AppLovin.PreloadInterstitial ();
					OnlyOnce2 = false;
				} else {
					StartAppWrapper.showAd ();
					StartAppWrapper.loadAd ();
				}
			}
			ExitPannel.SetActive (true);
		}

		public void YesButton(){
			AudioSource.PlayClipAtPoint(Click, transform.position);
		}

		public void NoButton(){
			AudioSource.PlayClipAtPoint(Click, transform.position);
		}


	void Start () {
		OnlyOnce2 = true;
		// timeScale is global, so a 0 left over from another scene would otherwise stall the
		// menu's timed Invoke.
		Time.timeScale = 1;
		Admob.Instance().initAdmob("ADMOB_BANNER_UNIT_ID", "ADMOB_INTERSTITIAL_UNIT_ID");
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT,0, "defaultBanner");
		Admob.Instance().loadInterstitial();
		Advertisement.Initialize("UNITY_ADS_GAME_ID");
		HeyzapAds.Start("HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZInterstitialAd.Fetch();
			StartAppWrapper.init ();
		StartAppWrapper.loadAd();
		StartAppWrapper.showSplash ();
		AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");


	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
