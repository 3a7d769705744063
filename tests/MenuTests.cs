/*
 * Tests the splash, main menu, loading screen and quit dialog: timed scene changes, the ad
 * networks started by the menu, menu buttons opening pages, and the exit dialog's ad fallback.
 * StartedMenu hides the exit panel and runs one frame, so the menu's start-up has run before each
 * test uses it. Results are read from Application.loadedLevelName, ad library state and the host's
 * logged lines.
 */
using System.Linq;
using admob;
using Heyzap;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class MenuTests : SceneTest {
	[Fact]
	public void SplashLoadsTheMainMenuAfterFourSeconds () {
		Make<SplashCode> ();
		Reached (4, () => Application.loadedLevelName == "MainMenu");
	}

	static MainMenuCode StartedMenu () {
		MainMenuCode menu = Make<MainMenuCode> ();
		menu.ExitPannel.SetActive (false);
		Host.RunFrame ();
		return menu;
	}

	[Fact]
	public void TheMainMenuStartsTimeAndEveryAdNetwork () {
		// timeScale is zeroed first, so the assertion shows that the menu sets it back to 1.
		Time.timeScale = 0;
		StartedMenu ();
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (AdPosition.TOP_LEFT, Admob.Instance ().Banner);
		Assert.True (Admob.Instance ().isInterstitialReady ());
		Assert.True (Advertisement.IsReady ());
		Assert.Equal ("HEYZAP_PUBLISHER_ID", HeyzapAds.PublisherId);
		Assert.True (HZInterstitialAd.Fetched);
		Assert.True (StartAppWrapper.Initialized && StartAppWrapper.Loaded);
		Assert.Contains ("StartApp: splash shown", Host.Lines);
		Assert.Equal ("APPLOVIN_SDK_KEY", AppLovin.SdkKey);
	}

	[Fact]
	public void TheMenuAnimationStopsAndScrollingStartsAtFourAndAHalfSeconds () {
		MainMenuAnimOff menu = Make<MainMenuAnimOff> ();
		ScrollRect scroll = menu.gameObject.AddComponent<ScrollRect> ();
		scroll.enabled = false;
		menu.Main.GetComponent<Animator> ().enabled = true;
		Reached (4.5f, () => !Animating (menu.Main) && scroll.enabled);
	}

	[Fact]
	public void PlayClosesThePanelAndLoadsSelection () {
		MainMenuCode menu = StartedMenu ();
		menu.Play ();
		Assert.True (Animating (menu.ClosePannel));
		Mark ();
		Reached (1.5f, () => Application.loadedLevelName == "Selection");
	}

	[Fact]
	public void MenuLinksOpenTheirPagesAndTheOtherButtonsOnlyClick () {
		MainMenuCode menu = StartedMenu ();
		// Clearing the log leaves only lines from these six calls.
		Host.Lines.Clear ();
		menu.RateUs ();
		menu.Link ();
		menu.More ();
		menu.Help ();
		menu.YesButton ();
		menu.NoButton ();
		// Only RateUs, Link and More open pages, in that order. Help, YesButton and NoButton log
		// nothing.
		Assert.Equal (new[] {
			"URL opened: https://play.google.com/store/apps/dev?id=com.example.game",
			"URL opened: https://studio.example/privacy-policy/",
			"URL opened: https://play.google.com/store/apps/dev?id=0000000000000000000&hl=en" }, Host.Lines);
	}

	[Fact]
	public void ExitOpensTheDialogWithAnAdAndItsButtonsCloseOrQuit () {
		MainMenuCode menu = StartedMenu ();
		menu.Exit ();
		Assert.True (menu.ExitPannel.activeSelf);
		Assert.Contains ("Unity Ads: ad shown", Host.Lines);
		menu.No ();
		Assert.False (menu.ExitPannel.activeSelf);
		// No must only close the panel; only Yes ends with quit.
		Assert.DoesNotContain ("quit", Host.Lines);
		menu.Yes ();
		Assert.Equal ("quit", Host.Lines.Last ());
	}

	[Fact]
	public void ExitFallsBackFromUnityAdsToAppLovinToStartAppWhichLeavesTheNextExitToTryAgain () {
		MainMenuCode menu = StartedMenu ();
		// Unity Ads is used up first, so the first two exits each fall back to StartApp. After
		// AppLovin is preloaded, the third exit uses it and the fourth logs no ad line.
		Advertisement.Show ();
		Host.Lines.Clear ();
		menu.Exit ();
		menu.Exit ();
		AppLovin.PreloadInterstitial ();
		menu.Exit ();
		menu.Exit ();
		Assert.Equal (new[] { "StartApp: ad shown", "StartApp: ad shown", "AppLovin: interstitial shown" }, Host.Lines);
	}

	[Fact]
	public void TheLoadingScreenCountsFromFiveToAHundredPercentThenShowsText2 () {
		LoadingText loading = Make<LoadingText> ();
		loading.Text2.SetActive (false);
		Host.RunFrame ();
		Assert.Equal ("05%", loading.TimeR.text);
		// Text2 stays hidden at 2 s and is shown by 4 s, when the percentage reads 100.
		Host.RunSeconds (2);
		Assert.False (loading.Text2.activeSelf);
		Host.RunSeconds (2);
		Assert.True (loading.Text2.activeSelf);
		Assert.Equal ("100%", loading.TimeR.text);
		Assert.Equal (100, loading.Seconds);
	}

	[Fact]
	public void EscapeOpensTheQuitDialogWhoseNoReloadsTheSceneAndYesQuits () {
		QuitCode quit = null;
		// The registered scene factory stores each new QuitCode in quit, so after No reloads
		// Levels, quit refers to a new instance instead of first.
		Host.RegisterScene ("Levels", () => quit = Make<QuitCode> ());
		Host.LoadScene ("Levels");
		QuitCode first = quit;
		first.Quit.SetActive (false);
		Host.PressKey (KeyCode.Escape);
		Host.RunFrame ();
		Assert.True (first.Quit.activeSelf);
		Assert.Contains ("QUIT", Admob.Instance ().NativeBanners);
		// No removes the QUIT native banner and closes the dialog, and after one frame the Levels
		// scene has been loaded again.
		first.No ();
		Assert.Empty (Admob.Instance ().NativeBanners);
		Assert.False (first.Quit.activeSelf);
		Host.RunFrame ();
		Assert.NotSame (first, quit);
		Assert.Equal ("scene loaded: Levels", Host.Lines.Last ());
		quit.Yes ();
		Assert.Equal ("quit", Host.Lines.Last ());
	}
}
