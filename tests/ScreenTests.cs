/*
 * Checks screen helpers: sharing a screenshot through an Android send intent, floating points
 * text, letter-by-letter text, a line drawn between two objects and a path node lookup. The share
 * tests read the intent's recorded calls from AndroidJavaObject.LastStarted and the file its
 * stream extra points at. The rising-text test adds a Main Camera so the text can be checked to
 * face it.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScreenTests : SceneTest {
	static Share MakeShare () {
		Share share = Make<Share> ();
		share.mensaje = "My chicks";
		share.Buttons = new[] { Make<Image> ().gameObject, Make<Image> ().gameObject };
		return share;
	}

	[Fact]
	public void ShareSendsTheScreenshotAndTextThenBringsTheButtonsBack () {
		Share share = MakeShare ();
		// Before the capture, the buttons become transparent and sharing is disabled. One frame
		// later the intent is sent and both are restored.
		share.ButtonShare ();
		Assert.All (share.Buttons, button => Assert.Equal (0, button.GetComponent<Image> ().color.a));
		Assert.False (share.buttonShare.enabled);
		Host.RunFrame ();
		AndroidJavaObject intent = AndroidJavaObject.LastStarted;
		Assert.Equal ("android.content.Intent.ACTION_SEND", intent.Calls.Single (c => c.method == "setAction").args[0]);
		object[][] extras = intent.Calls.Where (c => c.method == "putExtra").Select (c => c.args).ToArray ();
		string uri = (string)((AndroidJavaObject)extras.Single (e => (string)e[0] == "android.content.Intent.EXTRA_STREAM")[1]).Calls.Single ().args[0];
		byte[] png = File.ReadAllBytes (uri.Substring ("file://".Length));
		// The saved file must start with the PNG signature and lie in persistentDataPath, while
		// the intent's last setType call gives image/jpeg.
		Assert.Equal (new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take (4));
		Assert.Equal (Application.persistentDataPath, Path.GetDirectoryName (uri.Substring ("file://".Length)));
		Assert.Equal ("My chicks", extras.Single (e => (string)e[0] == "android.content.Intent.EXTRA_TEXT")[1]);
		Assert.Equal ("image/jpeg", intent.Calls.Last (c => c.method == "setType").args[0]);
		Assert.All (share.Buttons, button => Assert.Equal (1, button.GetComponent<Image> ().color.a));
		Assert.True (share.buttonShare.enabled);
	}

	[Fact]
	public void ASecondTapDuringAShareStartsNoSecondCapture () {
		Share share = MakeShare ();
		share.ButtonShare ();
		// The second tap comes while the first capture is still pending, so only one intent
		// starts. A tap after that frame starts a second one.
		share.ButtonShare ();
		Host.RunFrame ();
		Assert.Single (Host.Lines, line => line.StartsWith ("intent started"));
		share.ButtonShare ();
		Host.RunFrame ();
		Assert.Equal (2, Host.Lines.Count (line => line.StartsWith ("intent started")));
	}

	[Fact]
	public void RisingPointsRiseFadeFaceTheCameraAndGo () {
		Camera cam = new GameObject ("Main Camera").AddComponent<Camera> ();
		cam.transform.rotation = Quaternion.Euler (0, 30, 0);
		GameObject points = new GameObject ("Points");
		points.AddComponent<TextMesh> ();
		MeshRenderer renderer = points.AddComponent<MeshRenderer> ();
		RisingText rising = points.AddComponent<RisingText> ();
		Host.RunFrame ();
		// After setup(50, 1, 3) the text reads 50. At 0.5 s its height is between 1.4 and 1.7, its
		// alpha is near one half and it faces the camera. By 1.1 s the object is gone.
		rising.setup (50, 1, 3);
		Assert.Equal ("50", points.GetComponent<TextMesh> ().text);
		Host.RunSeconds (0.5f);
		Assert.InRange (points.transform.position.y, 1.4f, 1.7f);
		Assert.InRange (renderer.material.color.a, 0.4f, 0.6f);
		Assert.Equal (cam.transform.rotation, points.transform.rotation);
		Host.RunSeconds (0.6f);
		Assert.Null (GameObject.Find ("Points"));

		// A second object gets setup without a frame first and must still rise and fade in the
		// same way.
		GameObject spawned = new GameObject ("Spawned");
		spawned.AddComponent<TextMesh> ();
		renderer = spawned.AddComponent<MeshRenderer> ();
		spawned.AddComponent<RisingText> ().setup (10, 1, 3);
		Host.RunSeconds (0.5f);
		Assert.InRange (spawned.transform.position.y, 1.4f, 1.7f);
		Assert.InRange (renderer.material.color.a, 0.4f, 0.6f);
	}

	[Fact]
	public void TypedTextComesBackLetterByLetter () {
		GameObject typed = new GameObject ("Typed");
		Text text = typed.AddComponent<Text> ();
		text.text = "Hatch!";
		typed.AddComponent<TextArray> ();
		var shown = new System.Collections.Generic.List<string> ();
		// Thirty frames are sampled and only changes are recorded. The full text shows first, then
		// restarts from H and gains one letter per step until whole again.
		for (int frame = 0; frame < 30; frame++) {
			Host.RunFrame ();
			if (shown.LastOrDefault () != text.text)
				shown.Add (text.text);
		}
		Assert.Equal (new[] { "Hatch!", "H", "Ha", "Hat", "Hatc", "Hatch", "Hatch!" }, shown);
	}

	[Fact]
	public void TheLineFollowsBothEnds () {
		Line line = Make<Line> ();
		// Moving gameObject2 updates line point 1 on the next frame, and moving gameObject1
		// updates point 0.
		line.gameObject2.transform.position = new Vector3 (1, 2, 3);
		Host.RunFrame ();
		LineRenderer drawn = line.GetComponent<LineRenderer> ();
		Assert.Equal (new Vector3 (1, 2, 3), drawn.GetPosition (1));
		line.gameObject1.transform.position = new Vector3 (-4, 0, 0);
		Host.RunFrame ();
		Assert.Equal (new Vector3 (-4, 0, 0), drawn.GetPosition (0));
	}

	[Fact]
	public void APathNodeGivesItsPosition () {
		TrafficPaths paths = Make<TrafficPaths> ();
		paths.nodes = new[] { new GameObject ("A").transform, new GameObject ("B").transform };
		paths.nodes[1].position = new Vector3 (3, 0, 7);
		// GetNodepos(1) returns the position of the second node, here (3, 0, 7).
		Assert.Equal (new Vector3 (3, 0, 7), paths.GetNodepos (1));
	}
}
