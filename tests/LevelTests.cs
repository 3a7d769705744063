/*
 * Exercises in-level play: the timer and pause, the ad fallback order at pause and at level end,
 * the level-end buttons and rate-us panel, arrow firing, and the chicken hatch sequence. Ad
 * networks are made ready by calling their load or initialize methods. The host's logged lines
 * then show which network displayed an ad, with lines containing "native" filtered out. StartedEgg
 * sets the static timestop and GameControl flags true so a Player hit can be seen to clear them.
 * MakeBow places the bow at (1, 2, 3), turned 90 degrees about y.
 */
using System;
using System.Linq;
using admob;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class LevelTests : SceneTest {
	[Fact]
	public void TheTimerCountsWholeSecondsStopsOnPauseAndGoesOnAfterResume () {
		GameTime timer = Make<GameTime> ();
		ButtonsCode buttons = Make<ButtonsCode> ();
		Advertisement.Initialize ("game");
		Host.RunFrame ();
		// The timer reads 05 after the first frame and 06 after 1.5 s, so it shows whole seconds
		// with two digits.
		Assert.Equal ("05", timer.TimeR.text);
		Host.RunSeconds (1.5f);
		Assert.Equal ("06", timer.TimeR.text);
		buttons.pause ();
		// pause sets GameTime.timestop false and Resume sets it true again, so a true flag is what
		// lets the timer run.
		Assert.False (buttons.Bow1.activeSelf || GameTime.timestop);
		Assert.Contains ("PAUSE", Admob.Instance ().NativeBanners);
		Assert.Contains ("Unity Ads: ad shown", Host.Lines);
		Assert.True (buttons.PausePannel.activeSelf);
		// While paused, three more seconds must still show 06.
		Host.RunSeconds (3);
		Assert.Equal ("06", timer.TimeR.text);
		// The bow is tilted before Resume, so the assert below shows that Resume resets its
		// rotation to identity.
		buttons.Bow1Position.localEulerAngles = new Vector3 (0, 0, 40);
		buttons.Resume ();
		Assert.Empty (Admob.Instance ().NativeBanners);
		Assert.True (GameTime.timestop);
		Mark ();
		// Bow1 returns between 0.3 and 0.5 s after Resume, by which point the timer has advanced
		// to 07.
		Reached (0.4f, () => buttons.Bow1.activeSelf);
		Assert.False (buttons.PausePannel.activeSelf);
		Assert.Equal (Quaternion.identity, buttons.Bow1Position.rotation);
		Assert.Equal ("07", timer.TimeR.text);
	}

	[Fact]
	public void PauseShowsOneAdPerSceneTryingUnityAdsThenAppLovinThenStartApp () {
		// Resets the scene, readies the given networks and pauses twice. The joined log must hold
		// exactly one ad line, so the second pause in a scene shows nothing.
		string AdsOnTwoPauses (params Action[] ready) {
			Host.Reset ();
			ButtonsCode buttons = Make<ButtonsCode> ();
			Host.RunFrame ();
			foreach (Action makeReady in ready)
				makeReady ();
			buttons.pause ();
			buttons.pause ();
			return string.Join (" | ", Host.Lines.Where (line => !line.Contains ("native")));
		}
		Action unity = () => Advertisement.Initialize ("game"), appLovin = AppLovin.PreloadInterstitial, startApp = StartAppWrapper.loadAd;
		// With all three networks ready Unity Ads wins. Dropping it leaves AppLovin, and dropping
		// that leaves StartApp.
		Assert.Equal ("Unity Ads: ad shown", AdsOnTwoPauses (unity, appLovin, startApp));
		Assert.Equal ("AppLovin: interstitial shown", AdsOnTwoPauses (appLovin, startApp));
		Assert.Equal ("StartApp: ad shown", AdsOnTwoPauses (startApp));
	}

	[Fact]
	public void LevelEndButtonsSaveTheirFlagsAndLeaveForTheirScenes () {
		ButtonsCode buttons = Make<ButtonsCode> ();
		PlayerPrefs.SetInt ("Restart", 1);
		// MainButton must reach Loading between 0.3 and 0.5 s and clear the Restart flag.
		buttons.MainButton ();
		Assert.Equal (AdPosition.TOP_LEFT, Admob.Instance ().Banner);
		Reached (0.4f, () => Application.loadedLevelName == "Loading");
		Assert.Equal (0, PlayerPrefs.GetInt ("Restart"));

		PlayerPrefs.SetInt ("Restart", 1);
		// RestartButton reloads GameEnvironment, clears Restart and sets CR to 1.
		Make<ButtonsCode> ().RestartButton ();
		Host.RunSeconds (0.5f);
		Assert.Equal ("GameEnvironment", Application.loadedLevelName);
		Assert.Equal (0, PlayerPrefs.GetInt ("Restart"));
		Assert.Equal (1, PlayerPrefs.GetInt ("CR"));

		PlayerPrefs.SetInt ("CR", 0);
		// NextButton loads GameEnvironment again, which makes two such log lines in total. It also
		// sets Restart to 1 and CR to 0.
		Make<ButtonsCode> ().NextButton ();
		Host.RunSeconds (0.5f);
		Assert.Equal (2, Host.Lines.Count (line => line == "scene loaded: GameEnvironment"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Restart"));
		Assert.Equal (0, PlayerPrefs.GetInt ("CR"));
	}

	[Fact]
	public void RateUsAndLaterSwapThePanelsAndOnlyRateUsRemembersIt () {
		ButtonsCode later = Make<ButtonsCode> ();
		later.LevelCompletePannel.SetActive (false);
		// The log is cleared so the empty check proves that Later, Continue and Cancel opened no
		// page.
		Host.Lines.Clear ();
		later.Later ();
		later.Continue ();
		later.Cancel ();
		Assert.False (later.RateUsPannel.activeSelf);
		Assert.True (later.LevelCompletePannel.activeSelf);
		Assert.Equal (0, PlayerPrefs.GetInt ("RS"));
		Assert.Empty (Host.Lines);
		ButtonsCode rated = Make<ButtonsCode> ();
		rated.LevelCompletePannel.SetActive (false);
		rated.Rateus ();
		Assert.False (rated.RateUsPannel.activeSelf);
		Assert.True (rated.LevelCompletePannel.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("RS"));
		// Single fails if Rateus logged anything besides the one page it opens.
		Assert.Equal ("URL opened: https://play.google.com/store/apps/dev?id=com.example.developer", Host.Lines.Single ());
	}

	static bowAndArrow MakeBow () {
		bowAndArrow bow = Make<bowAndArrow> ();
		bow.Arrow.tag = "Player";
		bow.Arrow.AddComponent<Rigidbody> ();
		bow.transform.position = new Vector3 (1, 2, 3);
		bow.transform.rotation = Quaternion.Euler (0, 90, 0);
		Host.RunFrame ();
		return bow;
	}

	[Fact]
	public void ATapFiresAnArrowFromTheBowAlongItsAim () {
		MakeBow ();
		Host.RunFrame ();
		// A frame with no release fires nothing; the arrow appears only after the mouse button is
		// released.
		Assert.Null (GameObject.Find ("Arrow(Clone)"));
		Host.ReleaseMouseButton (0);
		Host.RunFrame ();
		GameObject arrow = GameObject.Find ("Arrow(Clone)");
		Assert.Equal ("Player", arrow.tag);
		Assert.Equal (new Vector3 (1, 2, 3), arrow.transform.position);
		Vector3 velocity = arrow.GetComponent<Rigidbody> ().velocity;
		// After the 90-degree yaw the bow faces along +x, so the velocity is expected to be 20
		// along x and 0 along z, to three decimals.
		Assert.Equal (20, velocity.x, 3);
		Assert.Equal (0, velocity.z, 3);
	}

	[Fact]
	public void NoArrowFliesOnceTheLevelHasEnded () {
		MakeBow ();
		// A Player hit on RealChickenActive ends the level, after which a release must fire no
		// arrow.
		Hit (Make<RealChickenActive> (), "Player");
		Host.ReleaseMouseButton (0);
		Host.RunFrame ();
		Assert.Null (GameObject.Find ("Arrow(Clone)"));
	}

	static RealChickenActive StartedEgg () {
		RealChickenActive egg = Make<RealChickenActive> ();
		foreach (GameObject hidden in new[] { egg.ChickE, egg.Chicken, egg.JumpAnim1, egg.Walk, egg.RateUs, egg.LevelComplete })
			hidden.SetActive (false);
		GameTime.timestop = true;
		bowAndArrow.GameControl = true;
		Host.RunFrame ();
		return egg;
	}

	[Fact]
	public void AHitOnTheEggHatchesTheChickAndOpensTheRateUsPanel () {
		RealChickenActive egg = StartedEgg ();
		Hit (egg, "Player");
		Assert.True (Animating (egg.Bow) && Animating (egg.Clock) && Animating (egg.JumpAnim1) && Animating (egg.JumpAnim2));
		Assert.False (GameTime.timestop || bowAndArrow.GameControl);
		Assert.False (egg.ChickS.activeSelf || egg.Instantiate.activeSelf || egg.whouse.activeSelf);
		Assert.True (egg.ChickE.activeSelf && egg.Chicken.activeSelf && egg.JumpAnim1.activeSelf);
		Assert.False (egg.Egg.GetComponent<BoxCollider> ().enabled || egg.Egg.GetComponent<MeshRenderer> ().enabled);
		// No Mark is needed because the clock still reads zero, so times count from the hit: Walk
		// shows by 4.5 s and RateUs by 8.5 s.
		Reached (4.5f, () => egg.Walk.activeSelf);
		Assert.False (egg.JumpAnim2.activeSelf);
		Reached (8.5f, () => egg.RateUs.activeSelf);
		Assert.False (egg.LevelComplete.activeSelf);
		Assert.Contains ("LC1", Admob.Instance ().NativeBanners);
		Assert.Contains ("AdMob: interstitial shown", Host.Lines);
	}

	[Fact]
	public void OnceRatedTheLevelEndOpensTheLevelCompletePanel () {
		RealChickenActive egg = StartedEgg ();
		// With RS at 1, the value Rateus stores, the level end opens LevelComplete instead of
		// RateUs.
		PlayerPrefs.SetInt ("RS", 1);
		Hit (egg, "Player");
		Host.RunSeconds (8.6f);
		Assert.True (egg.LevelComplete.activeSelf);
		Assert.False (egg.RateUs.activeSelf);
	}

	[Fact]
	public void TheLevelEndShowsOneAdTryingAdMobThenUnityAdsThenAppLovinThenStartApp () {
		string AdAtLevelEnd (params Action[] ready) {
			Host.Reset ();
			Hit (StartedEgg (), "Player");
			Admob.Instance ().showInterstitial ();
			foreach (Action makeReady in ready)
				makeReady ();
			// The log is cleared after setup, so only lines from the next 8.6 s, which pass the
			// level-end ad time, are compared.
			Host.Lines.Clear ();
			Host.RunSeconds (8.6f);
			return string.Join (" | ", Host.Lines.Where (line => !line.Contains ("native")));
		}
		Action adMob = () => Admob.Instance ().loadInterstitial (), unity = () => Advertisement.Initialize ("game");
		Action appLovin = AppLovin.PreloadInterstitial, startApp = StartAppWrapper.loadAd;
		// Networks are tried in the order AdMob, Unity Ads, AppLovin, StartApp. Each call removes
		// the winner of the one before.
		Assert.Equal ("AdMob: interstitial shown", AdAtLevelEnd (adMob, unity, appLovin, startApp));
		Assert.Equal ("Unity Ads: ad shown", AdAtLevelEnd (unity, appLovin, startApp));
		Assert.Equal ("AppLovin: interstitial shown", AdAtLevelEnd (appLovin, startApp));
		Assert.Equal ("StartApp: ad shown", AdAtLevelEnd (startApp));
	}

	[Fact]
	public void LevelsWithMoreChicksStartEachChickWalkingAtItsTime () {
		// Each chick is a triple of field, move class and due time. The move class's static chick
		// flag starts false, and at each due time every chick due then must be animating with its
		// flag true.
		void Hatch (string level, params (string chick, string move, float at)[] chicks) {
			Host.Reset ();
			MonoBehaviour script = (MonoBehaviour)Make (Script (level));
			Field (script, "ChickS2").SetActive (false);
			Host.RunFrame ();
			Assert.True (Field (script, "ChickS2").activeSelf);
			Assert.False (Field (script, "ChickS1").activeSelf);
			foreach (var c in chicks)
				Script (c.move).GetField ("chick").SetValue (null, false);
			Hit (script, "Player");
			Mark ();
			// Chicks sharing a time are grouped so one Reached checks them together. For
			// RealChickenActive7, Chick3 is due at 1 s and Chick1 and Chick2 at 4 s.
			foreach (var due in chicks.GroupBy (c => c.at).OrderBy (g => g.Key))
				Reached (due.Key, () => due.All (c => Animating (Field (script, c.chick)) && (bool)Script (c.move).GetField ("chick").GetValue (null)));
			// RunTo ends 8.6 s after the hit, past the level end, so the bow is hidden and RateUs
			// shows.
			RunTo (8.6f);
			Assert.False (Field (script, "Bow").activeSelf);
			Assert.True (Field (script, "RateUs").activeSelf);
		}
		Hatch ("RealChickenActive6", ("Chick2", "ChickMove2", 1), ("Chick1", "ChickMove1", 5));
		Hatch ("RealChickenActive7", ("Chick3", "ChickMove7and3", 1), ("Chick1", "ChickMove7", 4), ("Chick2", "ChickMove7and2", 4));
		Hatch ("RealChickenActive8", ("Chick4", "ChickMove10and4", 2), ("Chick1", "ChickMove10", 4), ("Chick2", "ChickMove10and2", 4), ("Chick3", "ChickMove10and3", 4));
		Hatch ("RealChickenActive13", ("Chick5", "ChickMove13and5", 2), ("Chick1", "ChickMove13", 4), ("Chick2", "ChickMove13and2", 4),
			("Chick3", "ChickMove13and3", 4), ("Chick4", "ChickMove13and4", 4));
	}
}
