using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test starts from an empty engine, with no stand-in state left from another.</summary>
public abstract class SceneTest {
	protected SceneTest () {
		Host.Reset ();
	}

	/// <summary>A new object carrying the script, its inspector fields filled.</summary>
	protected static T Make<T> (string name = null) where T : Component {
		T script = new GameObject (name ?? typeof(T).Name).AddComponent<T> ();
		Host.Fill (script);
		return script;
	}
}
