// Stand-in for Unity's UI (UnityEngine.UI) and the SceneManagement and SocialPlatforms namespaces
// that the scripts name in using lines: state only, nothing is drawn.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Behaviour
	{
		public string text = "";
	}

	public class ScrollRect : Behaviour
	{
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>Empty: the scripts load scenes through Application.LoadLevel.</summary>
	public static class SceneManager
	{
	}
}

namespace UnityEngine.SocialPlatforms
{
	/// <summary>Empty: the scripts name the namespace but call nothing in it.</summary>
	public static class Social
	{
	}
}
