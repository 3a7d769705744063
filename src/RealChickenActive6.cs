/*
 * Reacts to the Player entering the trigger by disabling the egg, hiding Instantiate, swapping
 * ChickS2 for ChickE and starting the clock and jump animators. Timed Invoke calls then start two
 * chicks, hide the bow, show Walk and, in t2, display a native banner, attempt an interstitial and
 * open RateUs or LevelComplete. Start preloads the AdMob interstitial and sets OnlyOnce1.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
public class RealChickenActive6 : MonoBehaviour {

	public GameObject Egg;
	public GameObject Bow;
	public GameObject Chick1;
	public GameObject Chick2;
	public GameObject Chicken;
	public GameObject Instantiate;
	public GameObject ChickS1;
	public GameObject ChickS2;
	public GameObject ChickE;
	
	public  GameObject Clock;
	
	public GameObject JumpAnim1;
	public GameObject JumpAnim2;
	
	public GameObject Walk;
	
	public GameObject whouse;



public GameObject RateUs;
		
public GameObject LevelComplete;

	bool OnlyOnce1;

	void Start () {
		admob.Admob.Instance().loadInterstitial();
		OnlyOnce1 = true;
		ChickS1.SetActive (false);
		ChickS2.SetActive (true);

	}

	void OnTriggerEnter (Collider col) {
		if (col.gameObject.tag == "Player") {
			
			Bow.GetComponent<Animator>().enabled = true;
			GameTime.timestop = false;
			ChickS2.SetActive(false);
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
			
			

			// Timeline from entry: t4 (Chick2) at 1 s, t5 (bow hidden) at 2 s, t1 at 4.5 s, t3
			// (Chick1) at 5 s, and t2 at 8.5 s because t1 adds 4 s.
			Invoke ("t5",2f);
			
			
			



			Invoke ("t3", 5f);

			Invoke ("t4" , 1f);


			Invoke ("t1",4.5f);
			
			
		}
	}

	/// <summary>
	/// Enables Chick1's Animator and sets the static ChickMove1.chick flag; t4 does the same for
	/// Chick2 with ChickMove2.
	/// </summary>
	void t3 () {
		
		Chick1.GetComponent<Animator>().enabled = true;
		ChickMove1.chick = true;

	}
	void t4 () {

		Chick2.GetComponent<Animator>().enabled = true;
		ChickMove2.chick = true;
	}
	void t5 () {
		
		Bow.SetActive (false);
	}
	void t1 () {

		Walk.SetActive (true);
		JumpAnim2.SetActive (false);
		Invoke ("t2" , 4f);


	}
	void t2 () {
		
		
		Admob.Instance().showNativeBannerRelative(new AdSize(280,260), AdPosition.BOTTOM_LEFT, 0,  "ca-app-pub-0000000000000000/0000000000" , "LC1");
		
		// Only the Unity Ads, AppLovin and StartApp branches clear OnlyOnce1; an AdMob show
		// reloads the next interstitial right away.
		if (OnlyOnce1) {
			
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
		
		// RS defaults to 0 when unset, which selects RateUs.
		if (PlayerPrefs.GetInt ("RS") != 1){
			
			RateUs.SetActive (true);
			
		}
		
		else {
			
			LevelComplete.SetActive (true);
		}

		
	}
	

}
