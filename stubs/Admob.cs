// Stand-in for the admob ad plugin that adMob.cs calls, an ad service; not rebuilt. It prints what it
// would show; an interstitial is ready once loaded.
using System;

namespace admob {

	public class Admob {
		private static Admob instance;
		private bool interstitialReady;

		public event Action<string, string> interstitialEventHandler;

		public static Admob Instance(){
			if(instance == null) instance = new Admob();
			return instance;
		}

		// For tests that start the plugin afresh.
		public static void Reset(){
			instance = null;
		}

		public void initAdmob(string bannerId, string interstitialId){
			Console.WriteLine("initAdmob banner " + bannerId + ", interstitial " + interstitialId);
		}

		public void loadInterstitial(){
			interstitialReady = true;
			interstitialEventHandler?.Invoke(AdmobEvent.onAdLoaded, string.Empty);
		}

		public bool isInterstitialReady(){
			return interstitialReady;
		}

		// The user then closes it.
		public void showInterstitial(){
			Console.WriteLine("showing interstitial");
			interstitialReady = false;
			interstitialEventHandler?.Invoke(AdmobEvent.onAdClosed, string.Empty);
		}

		public void showBannerRelative(AdSize size, int position, int marginY, string name){
			Console.WriteLine("showing banner " + name + ": " + size + " at position " + position + ", margin " + marginY);
		}

		public void removeAllBanner(){
			Console.WriteLine("removing all banners");
		}
	}

	public enum AdSize { SmartBanner }

	public static class AdPosition {
		public const int BOTTOM_CENTER = 5;
	}

	public static class AdmobEvent {
		public const string onAdLoaded = "onAdLoaded";
		public const string onAdClosed = "onAdClosed";
	}
}
