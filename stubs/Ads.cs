// Stand-ins for the ad networks' plug-ins (AdMob, Unity Ads, AppLovin, StartApp, Heyzap): no
// network is called. Each keeps whether an ad is ready and prints a line for each ad or banner it
// shows or removes.
using System.Collections.Generic;
using UnityEngine;

namespace admob
{
	public enum AdPosition
	{
		TOP_LEFT,
		TOP_CENTER,
		BOTTOM_LEFT
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize (320, 50);

		public AdSize (int width, int height) {
		}
	}

	public class Admob
	{
		static Admob instance;
		/// <summary>Where the banner now shown stands; null while none is.</summary>
		public AdPosition? Banner { get; private set; }
		/// <summary>The tags of the native banners now shown.</summary>
		public readonly HashSet<string> NativeBanners = new HashSet<string> ();
		bool interstitialReady;

		public static Admob Instance () {
			return instance ??= new Admob ();
		}

		internal static void Reset () {
			instance = null;
		}

		public void initAdmob (string bannerId, string interstitialId) {
		}

		public void showBannerRelative (AdSize size, AdPosition position, int offset, string tag) {
			Banner = position;
			Host.Say ("AdMob: banner shown at " + position);
		}

		public void showNativeBannerRelative (AdSize size, AdPosition position, int offset, string unitId, string tag) {
			NativeBanners.Add (tag);
			Host.Say ("AdMob: native banner " + tag + " shown");
		}

		public void removeNativeBanner (string tag) {
			if (NativeBanners.Remove (tag))
				Host.Say ("AdMob: native banner " + tag + " removed");
		}

		public void loadInterstitial () {
			interstitialReady = true;
		}

		public bool isInterstitialReady () {
			return interstitialReady;
		}

		public void showInterstitial () {
			if (interstitialReady)
				Host.Say ("AdMob: interstitial shown");
			interstitialReady = false;
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool ready;

		internal static void Reset () {
			ready = false;
		}

		/// <summary>
		/// The ad is ready at once with no network call, while the real Unity Ads becomes ready
		/// only after an ad has loaded.
		/// </summary>
		public static void Initialize (string gameId) {
			ready = true;
		}

		public static bool IsReady () {
			return ready;
		}

		public static void Show () {
			if (ready)
				Host.Say ("Unity Ads: ad shown");
			ready = false;
		}
	}
}

public static class AppLovin
{
	public static string SdkKey { get; private set; }
	static bool preloaded;

	internal static void Reset () {
		SdkKey = null;
		preloaded = false;
	}

	public static void SetSdkKey (string key) {
		SdkKey = key;
	}

	public static void PreloadInterstitial () {
		preloaded = true;
	}

	public static bool HasPreloadedInterstitial () {
		return preloaded;
	}

	public static void ShowInterstitial () {
		if (preloaded)
			Host.Say ("AppLovin: interstitial shown");
		preloaded = false;
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static bool Initialized { get; private set; }
		public static bool Loaded { get; private set; }

		internal static void Reset () {
			Initialized = Loaded = false;
		}

		public static void init () {
			Initialized = true;
		}

		public static void loadAd () {
			Loaded = true;
		}

		public static void showAd () {
			if (Loaded)
				Host.Say ("StartApp: ad shown");
			Loaded = false;
		}

		public static void showSplash () {
			Host.Say ("StartApp: splash shown");
		}
	}
}

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;
		public static string PublisherId { get; private set; }

		internal static void Reset () {
			PublisherId = null;
			HZInterstitialAd.Fetched = false;
		}

		public static void Start (string publisherId, int flags) {
			PublisherId = publisherId;
		}
	}

	public static class HZInterstitialAd
	{
		public static bool Fetched { get; internal set; }

		public static void Fetch () {
			Fetched = true;
		}
	}
}
