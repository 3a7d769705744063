using System.Linq;
using UnityEngine;
using Xunit;

public class ChickTests : SceneTest {
	static Component Walker (string script) {
		Component chick = Make (Script (script));
		// Turned 90° about y, the chick's own z points along world x, so a walk of 1.85 per second
		// ends at x 1.85, z 0.
		chick.transform.rotation = Quaternion.Euler (0, 90, 0);
		return chick;
	}

	static void SetFlag (string script, bool on) {
		Script (script).GetField ("chick").SetValue (null, on);
	}

	[Fact]
	public void ChicksWalkAlongTheirOwnZWhileTheirFlagIsOn () {
		string[] flagged = { "ChickMove", "ChickMove1", "ChickMove2", "ChickMove7", "ChickMove7and2", "ChickMove7and3", "ChickMove10",
			"ChickMove10and2", "ChickMove10and3", "ChickMove10and4", "ChickMove13", "ChickMove13and2", "ChickMove13and3", "ChickMove13and4", "ChickMove13and5" };
		Component[] waiting = flagged.Select (Walker).ToArray ();
		// These walk with no flag, and after 1 s they stand at their speed: 2 or 1.85.
		var always = new[] { (Walker ("ChickenWalk"), 2f), (Walker ("SelectionChickMove"), 1.85f), (Walker ("ChickMove13D"), 1.85f) };
		// Flags set before the first frame leave the chicks still for that second, and only the
		// second setting moves them.
		foreach (string script in flagged)
			SetFlag (script, true);
		Host.RunSeconds (1);
		Assert.All (waiting, chick => Assert.Equal (new Vector3 (0, 0, 0), chick.transform.position));
		Assert.All (always, walk => Assert.Equal (walk.Item2, walk.Item1.transform.position.x, 3));
		foreach (string script in flagged)
			SetFlag (script, true);
		Host.RunSeconds (1);
		Assert.All (waiting, chick => Assert.Equal (1.85f, chick.transform.position.x, 3));
		Assert.All (waiting, chick => Assert.Equal (0, chick.transform.position.z, 3));
	}

	[Fact]
	public void TheLevel13ChickWalksUntilItIsStoppedAtThreeSeconds () {
		ChickMove13D walk = Make<ChickMove13D> ();
		Animator animator = walk.gameObject.AddComponent<Animator> ();
		walk.gameObject.AddComponent<ChickMove13Dfalse> ();
		Reached (3, () => !walk.enabled && !animator.enabled);
		float stoppedAt = walk.transform.position.z;
		Host.RunSeconds (1);
		Assert.Equal (stoppedAt, walk.transform.position.z);
	}

	[Fact]
	public void AStopChickTriggerWalksTheChicksWithTheirAnimatorForTheirTime () {
		// Each row gives a trigger script, the static move flag it raises, and how many seconds
		// the flag and the animator stay on.
		var anims = new (string script, string move, float seconds)[] {
			("ChickAnimationScriptActive", "ChickMove", 20), ("ChickAnimationScriptActive6", "ChickMove1", 4),
			("ChickANimationScriptActive6and2", "ChickMove2", 20), ("ChickAnim7Active", "ChickMove7", 3), ("ChickAnim7Active2", "ChickMove7and2", 2.5f),
			("ChickMoveAnim1", "ChickMove13", 3), ("ChickMoveAnim2", "ChickMove13and2", 3), ("ChickMoveAnim3", "ChickMove13and3", 3),
			("ChickMoveAnim4", "ChickMove13and4", 4), ("ChickMoveAnim5", "ChickMove13and5", 3), ("ChickMoveAnim10Active", "ChickMove10", 3),
			("ChickMoveAnim10Active2", "ChickMove10and2", 3), ("ChickMoveAnim10Active3", "ChickMove10and3", 3), ("ChickMoveAnim10Active4", "ChickMove10and4", 3) };
		foreach (var (script, move, seconds) in anims) {
			Host.Reset ();
			GameObject chick = new GameObject (script);
			chick.AddComponent<Animator> ().enabled = false;
			Component anim = chick.AddComponent (Script (script));
			// The flags are static, so each round clears its own before the hit.
			SetFlag (move, false);
			// An Egg-tagged hit starts nothing, and only StopChick does.
			Hit (anim, "Egg");
			Assert.False (Animating (chick) || (bool)Script (move).GetField ("chick").GetValue (null));
			Hit (anim, "StopChick");
			Mark ();
			Assert.True (Animating (chick) && (bool)Script (move).GetField ("chick").GetValue (null));
			Reached (seconds, () => !Animating (chick) && !(bool)Script (move).GetField ("chick").GetValue (null));
		}
		// ChickMoveAnim7 never stops its animator, which is still running after 30 s.
		GameObject seventh = new GameObject ("ChickMoveAnim7");
		seventh.AddComponent<Animator> ().enabled = false;
		Hit (seventh.AddComponent<ChickMoveAnim7> (), "StopChick");
		Host.RunSeconds (30);
		Assert.True (Animating (seventh));
	}

	[Fact]
	public void ChicksAppearOnTheirTimeline () {
		ChickInvoke five = Make<ChickInvoke> ();
		ChickInvoke2 one = Make<ChickInvoke2> ();
		ChickCode swap = Make<ChickCode> ();
		ChickBreakHelpCode help = Make<ChickBreakHelpCode> ();
		T1 first = Make<T1> ();
		GameObject[] chicks = { five.Chick2, five.Chick3, five.Chick4, five.Chick5, five.Chick6 };
		foreach (GameObject hidden in chicks.Concat (new[] { one.Chick, swap.P1, swap.P2, help.Chick, help.Chick2, first.True1 }))
			hidden.SetActive (false);
		foreach (GameObject animated in new[] { help.L1, help.L2, help.Chick3 })
			animated.GetComponent<Animator> ().enabled = true;
		Host.RunFrame ();
		Assert.True (first.True1.activeSelf && swap.P1.activeSelf);
		Reached (1, () => one.Chick.activeSelf && swap.P2.activeSelf && !swap.P1.activeSelf && chicks.Count (chick => chick.activeSelf) == 1);
		// ChickInvoke shows one more of its five chicks each second, and all five are shown at 5
		// s.
		for (int n = 2; n <= chicks.Length; n++)
			Reached (n, () => chicks.Count (chick => chick.activeSelf) == n);
		Reached (6, () => help.Chick.activeSelf && !help.Egg.activeSelf);
		Reached (10.5f, () => help.Chick2.activeSelf && !help.Chick.activeSelf);
		Reached (20.5f, () => !Animating (help.L1) && !Animating (help.L2) && !Animating (help.Chick3));
	}
}
