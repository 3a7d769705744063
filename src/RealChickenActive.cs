/*
 * Reacts when the Player enters this trigger: it hides the egg and the Instantiate object, swaps
 * ChickS for ChickE, starts the clock and jump animators, then schedules t1 after 4.5 s. t1
 * activates Walk and schedules t2 4 s later, so at about 8.5 s t2 shows a native banner, tries an
 * interstitial and opens RateUs or LevelComplete.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
public class RealChickenActive : MonoBehaviour {

	public GameObject Egg;
	public GameObject Bow;
	public GameObject Chicken;
	public GameObject Instantiate;
	public GameObject ChickS;
	public GameObject ChickE;

	public  GameObject Clock;

	public GameObject JumpAnim1;
	public GameObject JumpAnim2;

	public GameObject Walk;

	public GameObject whouse;




	
	public GameObject RateUs;

	public GameObject LevelComplete;

	/// <summary>
	/// Set true in Start; showing through Unity Ads, AppLovin or StartApp clears it, so later t2
	/// runs skip the interstitial step.
	/// </summary>
	bool OnlyOnce1;

	void Start () {
		OnlyOnce1 = true;

	}

	void OnTriggerEnter (Collider col) {
		
		// Runs before the tag check, so any entering collider requests an AdMob interstitial load.
		Admob.Instance().loadInterstitial();
		
		if (col.gameObject.tag == "Player") {

			Bow.GetComponent<Animator>().enabled = true;
			GameTime.timestop = false;
			ChickS.SetActive(false);
			ChickE.SetActive(true);
			Instantiate.SetActive(false);
			Egg.GetComponent<BoxCollider>().enabled = false;
			Egg.GetComponent<MeshRenderer>().enabled = false;
			Chicken.SetActive(true);
			bowAndArrow.GameControl = false;



			
			Clock.GetComponent<Animator>().enabled = true;
			
			JumpAnim1.SetActive(true);
			
			                          
			JumpAnim1.GetComponent<Animator>().enabled = true;
			
			JumpAnim2.GetComponent<Animator>().enabled = true;



			whouse.SetActive(false);
			
			
			Invoke ("t1",4.5f);
			
			
		}
	}

	void t1 () {

		Walk.SetActive (true);
		JumpAnim2.SetActive (false);
		Invoke ("t2" , 4f);

		
	}
	void t2 () {
		
		
		Admob.Instance().showNativeBannerRelative(new AdSize(280,260), AdPosition.BOTTOM_LEFT, 0,  "ca-app-pub-0000000000000000/0000000000" , "LC1");

		if (OnlyOnce1) {
			
			// Networks are tried in order AdMob, Unity Ads, AppLovin, StartApp, and only the first
			// ready one shows.
			if (Admob.Instance().isInterstitialReady()) {
				
				Admob.Instance().showInterstitial();
				
				Admob.Instance().loadInterstitial();
				
			}
			
			else if (Advertisement.IsReady()) {
				
				Advertisement.Show();
				
				OnlyOnce1 = false;
				
				
			}
			
			else if(AppLovin.HasPreloadedInterstitial()){
				
				AppLovin.ShowInterstitial();
				
				AppLovin.PreloadInterstitial();
				
				OnlyOnce1 = false;
				
			}
			else	 {
				StartApp.StartAppWrapper.showAd();
				
				StartApp.StartAppWrapper.loadAd();
				
				OnlyOnce1 = false;
			}
			
			
			
		}
		
		
		
		

		// GetInt returns 0 for a missing key, so RateUs appears until RS has been saved as 1.
		if (PlayerPrefs.GetInt ("RS") != 1){
			
			RateUs.SetActive (true);
			
		}

		else {

			LevelComplete.SetActive (true);
		}

		
	}

}
