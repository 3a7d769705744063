// Stand-in for Unity's built-in components and assets: colliders, renderers, Animator, Camera,
// TextMesh, LineRenderer, Rigidbody, audio (which plays nothing) and sprites. They keep the state
// the scripts set; no physics, drawing or sound runs.
using System;

namespace UnityEngine
{
	public class Collider : Behaviour
	{
		public bool isTrigger;
	}

	public class BoxCollider : Collider
	{
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Material
	{
		public Color color = Color.white;
	}

	public class Renderer : Behaviour
	{
		public Material material = new Material ();
	}

	public class MeshRenderer : Renderer
	{
	}

	public class LineRenderer : Renderer
	{
		Vector3[] positions = new Vector3[0];

		public void SetWidth (float start, float end) {
		}

		public void SetVertexCount (int count) {
			Array.Resize (ref positions, count);
		}

		public void SetPosition (int index, Vector3 position) {
			positions[index] = position;
		}

		public Vector3 GetPosition (int index) {
			return positions[index];
		}
	}

	public class Animator : Behaviour
	{
	}

	public class Camera : Behaviour
	{
	}

	public class TextMesh : Component
	{
		public string text;
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponent : Attribute
	{
		public RequireComponent (Type type) {
		}
	}

	public class AudioClip : Object
	{
	}

	public class Sprite : Object
	{
	}

	public class AudioSource : Behaviour
	{
		/// <summary>Plays nothing: there is no sound device.</summary>
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) {
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}
}
