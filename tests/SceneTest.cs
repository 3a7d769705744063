using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test starts from an empty engine, with no stand-in state left from another.</summary>
public abstract class SceneTest {
	float clock;

	protected SceneTest () {
		Host.Reset ();
	}

	/// <summary>Starts the test's clock again, as at a tap or a hit.</summary>
	protected void Mark () {
		clock = 0;
	}

	/// <summary>Runs frames until the given seconds have passed since the mark.</summary>
	protected void RunTo (float seconds) {
		Host.RunSeconds (seconds - clock);
		clock = seconds;
	}

	/// <summary>The state is not reached just before the seconds since the mark, and is just after.</summary>
	protected void Reached (float seconds, Func<bool> state) {
		RunTo (seconds - 0.1f);
		Assert.False (state ());
		RunTo (seconds + 0.1f);
		Assert.True (state ());
	}

	/// <summary>A new object carrying the script, its inspector fields filled.</summary>
	protected static T Make<T> () where T : Component {
		return (T)Make (typeof(T));
	}

	protected static Component Make (Type script) {
		Component made = new GameObject (script.Name).AddComponent (script);
		Host.Fill (made);
		return made;
	}

	/// <summary>The game's script class of that name.</summary>
	protected static Type Script (string name) {
		return typeof(SplashCode).Assembly.GetType (name, true);
	}

	/// <summary>The GameObject in the script's public field of that name.</summary>
	protected static GameObject Field (object script, string name) {
		return (GameObject)script.GetType ().GetField (name).GetValue (script);
	}

	/// <summary>The physics engine reports that a collider with the tag entered the target.</summary>
	protected static void Hit (Component target, string tag) {
		GameObject other = new GameObject (tag) { tag = tag };
		target.gameObject.SendMessage ("OnTriggerEnter", other.AddComponent<BoxCollider> ());
	}

	protected static bool Animating (GameObject target) {
		return target.GetComponent<Animator> ().enabled;
	}
}
