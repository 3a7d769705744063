/*
 * Drives the egg scripts through simulated trigger hits and timed frames, and checks which
 * chickens, eggs and spawned objects become visible. Each test builds scripts with Make and sends
 * OnTriggerEnter through Hit with a tagged collider. Mark and Reached check that a state is absent
 * a tenth of a second before a time measured from the mark and present a tenth after it. The
 * hatching and spawning loops call Host.Reset on each pass, so objects from one script cannot
 * satisfy a Find or a flag check for the next.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EggTests : SceneTest {
	[Fact]
	public void APlayerHitOnADummyEggOrASelectionEggShowsItsChicken () {
		DummyChickenActive dummy = Make<DummyChickenActive> ();
		SelectionCodeEggActivation selection = Make<SelectionCodeEggActivation> ();
		dummy.Chicken.SetActive (false);
		selection.Chicken.SetActive (false);
		// Arrow hits come first, so the later asserts prove that only a Player-tagged collider
		// reveals the chickens.
		Hit (dummy, "Arrow");
		Hit (selection, "Arrow");
		Assert.False (dummy.Chicken.activeSelf || selection.Chicken.activeSelf);
		Hit (dummy, "Player");
		Hit (selection, "Player");
		Assert.True (dummy.Egg.GetComponent<BoxCollider> ().isTrigger);
		Assert.False (dummy.Egg.GetComponent<MeshRenderer> ().enabled || selection.Cover.GetComponent<MeshRenderer> ().enabled);
		Assert.True (dummy.Chicken.activeSelf && selection.Chicken.activeSelf);
	}

	[Fact]
	public void ARealEggHitHatchesItsChickenAndBringsTheSecondEggAtTwoSeconds () {
		// Each class is found by name, so every listed script must expose Chicken, RealEgg and
		// RealEgg2 as GameObject fields.
		foreach (string name in new[] { "RealEggLevel4Count", "RealEggLevel7Count", "RealEggLevel7Count2", "RealEgglevel8", "RealEggLevel13" }) {
			Host.Reset ();
			MonoBehaviour egg = (MonoBehaviour)Make (Script (name));
			Field (egg, "Chicken").SetActive (false);
			Field (egg, "RealEgg2").SetActive (false);
			// A frame runs before the hit so start-up code has run. The chick flag is then set
			// true, so the test can see it turn false by about eight seconds.
			Host.RunFrame ();
			ChickMove1.chick = true;
			Hit (egg, "Player");
			// Times below count from this hit: RealEgg2 must be hidden at 1.9 s and shown at 2.1
			// s.
			Mark ();
			Assert.False (Field (egg, "RealEgg").GetComponent<MeshRenderer> ().enabled);
			Assert.True (Field (egg, "Chicken").activeSelf);
			// Every public field whose name starts with Instantiate is cast to GameObject by
			// Field, so each such field must hold one.
			Assert.All (egg.GetType ().GetFields ().Where (f => f.Name.StartsWith ("Instantiate")), f => Assert.False (Field (egg, f.Name).activeSelf));
			Reached (2, () => Field (egg, "RealEgg2").activeSelf);
			Reached (8, () => !ChickMove1.chick);
		}
	}

	[Fact]
	public void EggsAreSpawnedOnTime () {
		RealEggInvokeEggs dummies = Make<RealEggInvokeEggs> ();
		dummies.EggDummy1.SetActive (false);
		dummies.EggDummy2.SetActive (false);
		IntantiateEggs cubes = Make<IntantiateEggs> ();
		cubes.transform.rotation = Quaternion.Euler (0, 30, 0);
		Host.RunFrame ();
		GameObject cube = GameObject.Find ("myCube(Clone)");
		Assert.Equal (new Vector3 (0, 5, 0), cube.transform.position);
		Assert.Equal (cubes.transform.rotation, cube.transform.rotation);
		// Mark was never called and the clock still reads zero, so these times count from the end
		// of the frame run above.
		Reached (1, () => dummies.EggDummy1.activeSelf);
		Reached (2, () => dummies.EggDummy2.activeSelf);
	}

	[Fact]
	public void ADummyEggSpawnsACopyOfTheEnvironmentAtThePoint () {
		foreach (string name in new[] { "InstantiateEggSelection", "InstantiateFreeMode" }) {
			Host.Reset ();
			MonoBehaviour spawner = (MonoBehaviour)Make (Script (name));
			GameObject point = Field (spawner, "Point");
			point.transform.position = new Vector3 (4, 0, 2);
			// A RealEgg hit must spawn nothing, so the later Find can only succeed because of the
			// DummyEgg hit.
			Hit (spawner, "RealEgg");
			Assert.Null (GameObject.Find ("Environment(Clone)"));
			Hit (spawner, "DummyEgg");
			GameObject copy = GameObject.Find ("Environment(Clone)");
			// The copy must sit exactly on Point, here (4, 0, 2).
			Assert.Equal (point.transform.position, copy.transform.position);
		}
	}

	[Fact]
	public void ARealEggAtACheckpointGoesBackToItsSpotAndTheNextPointTakesOver () {
		var checkpoints = new (string script, Vector3 spot)[] {
			("Point1", new Vector3 (5.43f, 3.5f, -2.62f)), ("Point2", new Vector3 (7f, 2.5f, -2.62f)),
			("Point2and1", new Vector3 (5.43f, 3.5f, -2.62f)), ("Point2and2", new Vector3 (7f, 2.5f, -2.62f)),
			("Point2and3", new Vector3 (3.53f, 3.1f, -2.625f)), ("Point3", new Vector3 (3.53f, 2.5f, -2.625f)),
			("InstantiateCodeRealEggs", new Vector3 (5.43f, 3.5f, -2.62f)), ("InstantiateRealEggCode2", new Vector3 (3.53f, 2.5f, -2.625f)),
			("InstantiateRealEggCode3", new Vector3 (7f, 2.5f, -2.62f)) };
		// No Host.Reset runs between entries, so earlier points stay in the scene. Each entry
		// checks only its own EggReal transform.
		foreach (var (script, spot) in checkpoints) {
			Component point = Make (Script (script));
			Transform egg = (Transform)point.GetType ().GetField ("EggReal").GetValue (point);
			Hit (point, "Player");
			Assert.Equal (new Vector3 (0, 0, 0), egg.position);
			// Only the RealEgg hit moves the egg to the table's spot. For example, Point2 puts it
			// at (7, 2.5, -2.62).
			Hit (point, "RealEgg");
			Assert.Equal (spot, egg.position);
			// Only scripts with a point1 field hand over. For them, point1 turns off and point2
			// turns on.
			if (point.GetType ().GetField ("point1") != null) {
				Assert.False (Field (point, "point1").activeSelf);
				Assert.True (Field (point, "point2").activeSelf);
			}
		}
	}

	[Fact]
	public void EggsLeaveTheSceneOnADestroyTrigger () {
		DestroyEggsReal real = Make<DestroyEggsReal> ();
		EggDummyDestroy dummy = Make<EggDummyDestroy> ();
		Hit (real, "RealEgg");
		Hit (dummy, "RealEgg");
		// Destroy takes effect at the end of a frame, so a frame runs before each check. The
		// RealEgg hits must leave both objects in place.
		Host.RunFrame ();
		Assert.NotNull (GameObject.Find ("DestroyEggsReal"));
		Assert.NotNull (GameObject.Find ("EggDummyDestroy"));
		Hit (real, "Destroy");
		Hit (dummy, "Destroy");
		Host.RunFrame ();
		Assert.Null (GameObject.Find ("DestroyEggsReal"));
		Assert.Null (GameObject.Find ("EggDummyDestroy"));
	}
}
