// The start: plays the host's part (Unity's scene loading, the player's taps, the physics hits)
// on a new player's path, from the splash to the end of level 1, and lets the real scripts run.
// Each step prints what the player sees, read from the scripts' objects.
using System;
using admob;
using UnityEngine;
using UnityEngine.UI;

static class Program {
	static MainMenuCode menu;
	static LevelsSelectionCode levels;
	static Level1PannelCode intro;
	static GameTime timer;
	static RealChickenActive egg;

	static int Main () {
		Host.RegisterScene ("Splash", () => Add<SplashCode> ("Splash", null));
		Host.RegisterScene ("MainMenu", () => menu = Filled (Add<MainMenuCode> ("MainMenu", null)));
		// The Selection scene's buttons are the host's: picking the levels loads GameEnvironment.
		Host.RegisterScene ("Selection", () => { });
		Host.RegisterScene ("GameEnvironment", BuildGameEnvironment);

		Host.LoadScene ("Splash");
		// 4.1 s of host time must carry the splash on to MainMenu, as the check below requires.
		Host.RunSeconds (4.1f);
		Check (Application.loadedLevelName == "MainMenu" && Admob.Instance ().Banner == AdPosition.TOP_LEFT,
			"main menu open, ads started, banner at " + Admob.Instance ().Banner);
		menu.Play ();
		Host.RunSeconds (1.6f);
		Check (Application.loadedLevelName == "Selection", "Play tapped: Selection open");
		// This plays the host's Selection button for the levels.
		Application.LoadLevel ("GameEnvironment");
		Host.RunSeconds (0.5f);
		Check (levels.Pannel.activeSelf && !levels.TimeCounterPannel.activeSelf,
			"levels picked: level menu open, HUD hidden, Level " + PlayerPrefs.GetInt ("Level"));
		levels.Level1 ();
		Host.RunFrame ();
		Check (levels.LoadingPannel.activeSelf && !levels.Pannel.activeSelf, "Level 1 tapped: loading panel shown");
		Host.RunSeconds (4);
		Check (levels.L1.activeSelf && !levels.LoadingPannel.activeSelf && PlayerPrefs.GetInt ("Level") == 1,
			"level 1 open, Level " + PlayerPrefs.GetInt ("Level") + ", level panel " + Shown (intro.LevelPannel));
		intro.SkipButton ();
		Host.RunSeconds (2);
		Check (intro.Bow.activeSelf && GameTime.timestop && timer.TimeR.text == "06",
			"Skip tapped: bow ready, timer shows " + timer.TimeR.text);
		Host.ReleaseMouseButton (0);
		Host.RunFrame ();
		GameObject arrow = GameObject.Find ("Arrow(Clone)");
		// arrow?. keeps the message from throwing when no arrow was made, and Check then exits
		// before the next line uses arrow.
		Check (arrow != null, "tap: an arrow flies at " + arrow?.GetComponent<Rigidbody> ().velocity);
		// This stands in for the physics hit: the egg gets the arrow's collider as its trigger
		// call would.
		egg.gameObject.SendMessage ("OnTriggerEnter", arrow.GetComponent<Collider> ());
		Host.RunFrame ();
		Check (egg.Chicken.activeSelf && !GameTime.timestop && !bowAndArrow.GameControl,
			"the egg is hit: the chick hatches, timer stopped at " + timer.TimeR.text + ", bow locked");
		Host.RunSeconds (8.5f);
		// Lock2 comes from the PlayerPref1 goal added to the egg.
		Check (egg.RateUs.activeSelf && PlayerPrefs.GetInt ("Lock2") == 1,
			"rate-us panel " + Shown (egg.RateUs) + ", Lock2 = " + PlayerPrefs.GetInt ("Lock2"));
		return 0;
	}

	/// <summary>The level menu, the HUD and level 1, wired as the scene wires them.</summary>
	static void BuildGameEnvironment () {
		levels = Add<LevelsSelectionCode> ("Levels", null);
		Filled (levels.gameObject.AddComponent<LevelsLockCode> ());
		levels.TimeCounterPannel = new GameObject ("TimeCounterPannel");
		// The Animator is disabled so the HUD stays still until the intro's end starts it.
		levels.TimeCounterPannel.AddComponent<Animator> ().enabled = false;
		Filled (levels);
		levels.LoadingPannel.SetActive (false);
		levels.L1.SetActive (false);
		RestartCode restart = Add<RestartCode> ("Restart", null);
		// RestartCode shows Lev n for the saved Level n, so Lev1 has to be this level's own
		// object.
		restart.Lev1 = levels.L1;
		Filled (restart);
		intro = Add<Level1PannelCode> ("Level1Pannel", levels.L1);
		intro.TimeCountPannel = levels.TimeCounterPannel;
		intro.LevelPannel = Add<Image> ("LevelPannel", levels.L1).gameObject;
		Add<Restart> ("RestartPannel", null).levelpannel = intro.LevelPannel;
		timer = Filled (Add<GameTime> ("Time", levels.TimeCounterPannel));
		intro.time = timer.gameObject;
		bowAndArrow bow = Add<bowAndArrow> ("Bow", levels.L1);
		bow.gameObject.AddComponent<Animator> ().enabled = false;
		// The arrow is tagged Player because the egg scripts react to that tag and ignore Arrow.
		bow.Arrow = new GameObject ("Arrow") { tag = "Player" };
		bow.Arrow.AddComponent<BoxCollider> ();
		bow.Arrow.AddComponent<Rigidbody> ();
		intro.Bow = bow.gameObject;
		egg = Add<RealChickenActive> ("Egg", levels.L1);
		egg.gameObject.AddComponent<BoxCollider> ();
		egg.gameObject.AddComponent<MeshRenderer> ();
		egg.gameObject.AddComponent<PlayerPref1> ();
		// The hit turns off the egg's own collider and renderer, so Egg is the egg's own object.
		egg.Egg = egg.gameObject;
		egg.Bow = bow.gameObject;
		Filled (egg);
		// These start hidden, and the intro's end and the egg hit show them.
		foreach (GameObject hidden in new[] { bow.gameObject, timer.gameObject, egg.Chicken, egg.RateUs, egg.LevelComplete })
			hidden.SetActive (false);
	}

	static T Add<T> (string name, GameObject parent) where T : Component {
		GameObject made = new GameObject (name);
		made.transform.parent = parent?.transform;
		return made.AddComponent<T> ();
	}

	static T Filled<T> (T script) where T : Component {
		Host.Fill (script);
		return script;
	}

	static string Shown (GameObject panel) {
		return panel.activeSelf ? "shown" : "hidden";
	}

	/// <summary>
	/// The first step not reached ends the run with exit code 1, so no later step touches objects
	/// that are missing.
	/// </summary>
	static void Check (bool reached, string line) {
		Console.WriteLine ((reached ? "> " : "NOT REACHED: ") + line);
		if (!reached)
			Environment.Exit (1);
	}
}
