/*
 * Checks free-mode stages: the first stage showing at start, each stage's timed hand-off through
 * its door, the last stage returning to the Selection scene, and Back's ad and scene change.
 * HitStage is the shared setup: it hits a stage with the Player tag, marks the clock, and asserts
 * that the static GameTime.timestop and bowAndArrow.GameControl flags were cleared.
 */
using admob;
using UnityEngine;
using Xunit;

public class FreeModeTests : SceneTest {
	[Fact]
	public void FreeModeStartsOnItsFirstStage () {
		LevelsONOffFreeMode stages = Make<LevelsONOffFreeMode> ();
		stages.T1.SetActive (false);
		Host.RunFrame ();
		Assert.True (stages.T1.activeSelf);
		Assert.False (stages.F2.activeSelf || stages.F3.activeSelf || stages.F4.activeSelf || stages.F5.activeSelf
			|| stages.F6.activeSelf || stages.F7.activeSelf || stages.F8.activeSelf);
	}

	MonoBehaviour HitStage (string script) {
		MonoBehaviour stage = (MonoBehaviour)Make (Script (script));
		Field (stage, "Chicken").SetActive (false);
		Host.RunFrame ();
		// Both static flags are set true first, so the assertion after the hit proves that the hit
		// cleared them.
		GameTime.timestop = true;
		bowAndArrow.GameControl = true;
		Hit (stage, "Player");
		Mark ();
		Assert.True (Field (stage, "Chicken").activeSelf && Animating (Field (stage, "Clock")));
		Assert.False (GameTime.timestop || bowAndArrow.GameControl || Field (stage, "Egg").GetComponent<MeshRenderer> ().enabled);
		return stage;
	}

	[Fact]
	public void AStageEndsThroughTheDoorIntoTheNextStage () {
		// Stage 1 is the FreeModeL1 class. Stages 2 to 7 are FreeModeLevelN, and each one hands
		// over to its Level(N+1) field.
		for (int n = 1; n <= 7; n++) {
			Host.Reset ();
			MonoBehaviour stage = HitStage (n == 1 ? "FreeModeL1" : "FreeModeLevel" + n);
			GameObject open = Field (stage, "Open"), close = Field (stage, "Close"), next = Field (stage, "Level" + (n + 1));
			next.SetActive (false);
			close.SetActive (false);
			// Times count from the hit: eggs gone by 4.5 s, door closed by 6.5 s, open again by
			// 8.5 s, next stage shown by 8.7 s.
			Reached (4.5f, () => !Field (stage, "Eggs").activeSelf);
			Reached (6.5f, () => close.activeSelf);
			Reached (8.5f, () => open.activeSelf && !close.activeSelf);
			Reached (8.7f, () => next.activeSelf);
			Assert.False (Field (stage, "Level" + n).activeSelf);
		}
	}

	[Fact]
	public void TheLastStageEndsInTheSelectionScene () {
		HitStage ("FreeModeLevel8");
		Reached (8.5f, () => Application.loadedLevelName == "Selection");
	}

	[Fact]
	public void BackLeavesFreeModeForSelectionAfterAnInterstitial () {
		FreeModeBack back = Make<FreeModeBack> ();
		// An interstitial is loaded so that Back has one ready to show about 1.2 s later.
		Admob.Instance ().loadInterstitial ();
		back.Back ();
		Assert.True (Animating (back.ClosePannel));
		Assert.Equal (AdPosition.TOP_LEFT, Admob.Instance ().Banner);
		Reached (1.2f, () => Host.Lines.Contains ("AdMob: interstitial shown"));
		Assert.Equal ("Selection", Application.loadedLevelName);
	}
}
