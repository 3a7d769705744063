// Stand-in for Unity's device side: Application, PlayerPrefs (in memory), Input (set by Host), the
// screen and Texture2D (ReadPixels draws nothing; EncodeToPNG gives a real PNG of the blank pixels),
// and the Android bridge, where no Java runs: each object keeps the calls made on it.
using System.Collections.Generic;
using System.IO;
using StbImageWriteSharp;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static bool isEditor { get { return false; } }

		public static string persistentDataPath {
			get { return Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "game-data")).FullName; }
		}

		/// <summary>The scene changes at the end of the frame.</summary>
		public static void LoadLevel (string name) {
			Host.levelToLoad = name;
		}

		public static void OpenURL (string url) {
			Host.Say ("URL opened: " + url);
		}

		public static void Quit () {
			Host.Say ("quit");
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			return values.GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static KeyCode? key, nextKey;
		internal static int? button, nextButton;

		public static bool GetKeyDown (KeyCode code) {
			return key == code;
		}

		public static bool GetMouseButtonUp (int index) {
			return button == index;
		}
	}

	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
	}

	public enum TextureFormat
	{
		RGB24
	}

	public class Texture2D : Object
	{
		readonly int width, height;
		readonly byte[] pixels;

		public Texture2D (int width, int height, TextureFormat format, bool mipmap) {
			this.width = width;
			this.height = height;
			pixels = new byte[width * height * 3];
		}

		/// <summary>Draws nothing: there is no renderer, so the pixels stay blank.</summary>
		public void ReadPixels (Rect source, int destX, int destY) {
		}

		public void Apply () {
		}

		public byte[] EncodeToPNG () {
			MemoryStream png = new MemoryStream ();
			new ImageWriter ().WritePng (pixels, width, height, ColorComponents.RedGreenBlue, png);
			return png.ToArray ();
		}
	}

	public class AndroidJavaObject
	{
		/// <summary>The intent that startActivity last started.</summary>
		public static AndroidJavaObject LastStarted { get; internal set; }
		public readonly string className;
		public readonly List<(string method, object[] args)> Calls = new List<(string, object[])> ();

		public AndroidJavaObject (string className, params object[] args) {
			this.className = className;
		}

		/// <summary>A Java setter returns its own object, as the intent's do.</summary>
		public T Call<T> (string method, params object[] args) {
			Calls.Add ((method, args));
			return this is T self ? self : default;
		}

		public void Call (string method, params object[] args) {
			Calls.Add ((method, args));
			if (method == "startActivity") {
				LastStarted = (AndroidJavaObject)args[0];
				Host.Say ("intent started: " + LastStarted.className);
			}
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className) {
		}

		/// <summary>A constant gives its qualified name; an object field gives a new object.</summary>
		public T GetStatic<T> (string field) {
			return (T)(typeof(T) == typeof(string) ? className + "." + field : (object)new AndroidJavaObject (className + "." + field));
		}

		/// <summary>Gives a new object that keeps the static call that made it.</summary>
		public T CallStatic<T> (string method, params object[] args) {
			AndroidJavaObject made = new AndroidJavaObject (className);
			made.Calls.Add ((method, args));
			return (T)(object)made;
		}
	}
}
