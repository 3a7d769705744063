/*
 * Covers the level selection screen: picking a level, the back button, the list's scroll unlock,
 * lock keys in PlayerPrefs, restoring the saved level and the level intro panel. Picking a level
 * runs in a timed order checked with Mark and Reached. The loading panel shows first, the
 * interstitial appears by two seconds, and the level and its HUD follow by four. Locks use
 * PlayerPrefs keys Lock2 to Lock15: goal scripts set them to 1, and LevelsLockCode reads them to
 * hide each lock.
 */
using System.Linq;
using admob;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelSelectTests : SceneTest {
	[Fact]
	public void PickingALevelShowsLoadingThenAnAdThenTheLevelWithItsHud () {
		for (int n = 1; n <= 15; n++) {
			Host.Reset ();
			LevelsSelectionCode levels = Make<LevelsSelectionCode> ();
			GameObject level = Field (levels, "L" + n);
			level.SetActive (false);
			levels.LoadingPannel.SetActive (false);
			// Level is set to 7 before the first frame, so the assert below shows that start-up
			// resets it to 0.
			PlayerPrefs.SetInt ("Level", 7);
			Host.RunFrame ();
			Assert.False (levels.TimeCounterPannel.activeSelf || levels.PauseButton.activeSelf || levels.Chicks.activeSelf);
			Assert.Equal (0, PlayerPrefs.GetInt ("Level"));
			Admob.Instance ().loadInterstitial ();
			// A native banner is shown so the test can check that picking a level has removed
			// every one by the time the interstitial appears.
			Admob.Instance ().showNativeBannerRelative (new AdSize (280, 260), AdPosition.BOTTOM_LEFT, 0, "unit", "LS");

			// The method is looked up by name, so LevelsSelectionCode must keep public Level1 to
			// Level15 methods matching the Ln, Bn, Tn and Lpn fields.
			typeof(LevelsSelectionCode).GetMethod ("Level" + n).Invoke (levels, null);
			Assert.True (levels.LoadingPannel.activeSelf);
			Assert.False (levels.Pannel.activeSelf);
			Mark ();
			Reached (2, () => Host.Lines.Contains ("AdMob: interstitial shown"));
			Assert.Empty (Admob.Instance ().NativeBanners);
			Reached (4, () => level.activeSelf);
			Assert.Equal (AdPosition.TOP_CENTER, Admob.Instance ().Banner);
			Assert.True (levels.TimeCounterPannel.activeSelf && levels.PauseButton.activeSelf && levels.Chicks.activeSelf);
			Assert.False (Field (levels, "B" + n).activeSelf || Field (levels, "T" + n).activeSelf || levels.LoadingPannel.activeSelf);
			Assert.True (Field (levels, "Lp" + n).activeSelf);
			Assert.Equal (n, PlayerPrefs.GetInt ("Level"));
		}
	}

	[Fact]
	public void BackLeavesForLoadingWithTheTopLeftBanner () {
		LevelsSelectionCode levels = Make<LevelsSelectionCode> ();
		levels.Back ();
		Host.RunFrame ();
		Assert.Equal ("Loading", Application.loadedLevelName);
		Assert.Equal (AdPosition.TOP_LEFT, Admob.Instance ().Banner);
	}

	[Fact]
	public void TheLevelListScrollsOnceItsAnimationStopsAtFourSeconds () {
		LevelsSelectionAnimCode list = Make<LevelsSelectionAnimCode> ();
		ScrollRect scroll = list.MainPannel.AddComponent<ScrollRect> ();
		scroll.enabled = false;
		list.AnimPannel.GetComponent<Animator> ().enabled = true;
		// With no Mark, these times count from the clock's zero. The scroll must still be off at
		// 3.9 s and on at 4.1 s.
		Reached (4, () => scroll.enabled);
		Assert.False (Animating (list.AnimPannel));
	}

	[Fact]
	public void EachGoalUnlocksTheNextLevelAndItsLockHides () {
		LevelsLockCode locks = Make<LevelsLockCode> ();
		// Goal script PlayerPrefN unlocks level N+1, so running 1 to 14 sets Lock2 through Lock15.
		for (int n = 1; n <= 14; n++) {
			Component goal = Make (Script ("PlayerPref" + n));
			Hit (goal, "Arrow");
			Assert.Equal (0, PlayerPrefs.GetInt ("Lock" + (n + 1)));
			Hit (goal, "Player");
			Assert.Equal (1, PlayerPrefs.GetInt ("Lock" + (n + 1)));
		}
		Host.RunFrame ();
		// Range(2, 14) yields 2 through 15, the same keys the loop set.
		Assert.All (Enumerable.Range (2, 14), n => Assert.False (Field (locks, "Lock" + n).activeSelf));
	}

	[Fact]
	public void ALockStaysWhileItsKeyIsZero () {
		LevelsLockCode locks = Make<LevelsLockCode> ();
		PlayerPrefs.SetInt ("Lock3", 1);
		Host.RunFrame ();
		Assert.False (locks.Lock3.activeSelf);
		// Only Lock3 holds 1, so every other lock from 2 to 15 must stay shown.
		Assert.All (Enumerable.Range (2, 14).Where (n => n != 3), n => Assert.True (Field (locks, "Lock" + n).activeSelf));
	}

	[Fact]
	public void TheSavedLevelIsTheOnlyOneShownAtFullVolume () {
		RestartCode restart = Make<RestartCode> ();
		for (int n = 1; n <= 15; n++) {
			// Each pass saves one level and lowers the volume. The next frame must restore volume
			// 1 and show only that level's Lev object.
			PlayerPrefs.SetInt ("Level", n);
			AudioListener.volume = 0.2f;
			Host.RunFrame ();
			Assert.Equal (1, AudioListener.volume);
			Assert.All (Enumerable.Range (1, 15), m => Assert.Equal (m == n, Field (restart, "Lev" + m).activeSelf));
		}
	}

	[Fact]
	public void ASavedLevelOutsideOneToFifteenLeavesEveryLevelAsItWas () {
		RestartCode restart = Make<RestartCode> ();
		restart.Lev2.SetActive (false);
		// 0 and 16 lie just outside 1 to 15. The volume stays 0.2 and Lev2 stays hidden, showing
		// that nothing was switched.
		foreach (int level in new[] { 0, 16 }) {
			PlayerPrefs.SetInt ("Level", level);
			AudioListener.volume = 0.2f;
			Host.RunFrame ();
			Assert.Equal (0.2f, AudioListener.volume);
			Assert.All (Enumerable.Range (1, 15), m => Assert.Equal (m != 2, Field (restart, "Lev" + m).activeSelf));
		}
	}

	static void AssertIntroOver (Level1PannelCode intro) {
		Assert.True (intro.Bow.activeSelf && intro.time.activeSelf && Animating (intro.TimeCountPannel));
		Assert.False (intro.LevelPannel.activeSelf);
	}

	[Fact]
	public void TheLevelIntroEndsOnSkipOrAfterTenSeconds () {
		Level1PannelCode skipped = Make<Level1PannelCode> ();
		Level1PannelCode waited = Make<Level1PannelCode> ();
		foreach (Level1PannelCode intro in new[] { skipped, waited }) {
			intro.Bow.SetActive (false);
			intro.time.SetActive (false);
		}
		Host.RunFrame ();
		skipped.SkipButton ();
		AssertIntroOver (skipped);
		// The waited intro is never skipped, so its panel must still be open at 9.9 s and closed
		// at 10.1 s.
		Reached (10, () => !waited.LevelPannel.activeSelf);
		AssertIntroOver (waited);
	}

	[Fact]
	public void ARestartedLevelOpensItsPanelAtOnceButANewOneDoesNot () {
		Restart restarted = Make<Restart> ();
		restarted.levelpannel.SetActive (false);
		// A Restart value of 1 opens the panel in the first frame, while 0 leaves it closed.
		PlayerPrefs.SetInt ("Restart", 1);
		Host.RunFrame ();
		Assert.True (restarted.levelpannel.activeSelf);
		Restart fresh = Make<Restart> ();
		fresh.levelpannel.SetActive (false);
		PlayerPrefs.SetInt ("Restart", 0);
		Host.RunFrame ();
		Assert.False (fresh.levelpannel.activeSelf);
	}
}
