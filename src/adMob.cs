/*
 * Persistent AdMob wrapper. Awake keeps one instance across scenes and picks the iOS or Android
 * unit ids, and Start initializes the plugin with them and preloads an interstitial. Callers show
 * banners or interstitials and subscribe to onAdClose, which fires when an interstitial closes or
 * cannot be shown. Each close requests the next interstitial load.
 */
using UnityEngine;

public class adMob : MonoBehaviour {
	public static adMob instance = null;

	public string bannerAdUnitIdiOS;
	public string bannerAdUnitIdAndroid;
	public string staticInterstitialIdiOS;
	public string staticInterstitialIdAndroid;
	
	public bool testMode;

	public event EventHandler onAdClose;
	public bool isInterstitialLoaded;

	private string bannerId;
	private string interstitialId;
	private bool showingBanner;
	/// <summary>
	/// Incremented on each onAdLoaded event.
	/// </summary>
	public int numberOfInterstitialsLoaded;

	private void Awake ()
	{
		// The first instance becomes the singleton, and any later copy destroys its GameObject.
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
		DontDestroyOnLoad (gameObject);

		// Every platform other than iPhone, including the editor, uses the Android ids.
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			bannerId = bannerAdUnitIdiOS;
			interstitialId = staticInterstitialIdiOS;
		} else {
			bannerId = bannerAdUnitIdAndroid;
			interstitialId = staticInterstitialIdAndroid;
		}
	}

	void Start () {
		admob.Admob.Instance ().initAdmob (bannerId, interstitialId);
		admob.Admob.Instance ().interstitialEventHandler += InterstitialEventListener;

		admob.Admob.Instance().loadInterstitial();
	}

	public void showBanner(){
		showingBanner = true;
		admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
	}

	public void hideBanner(){
		admob.Admob.Instance().removeAllBanner();
	}

	public void ShowInterstitial(){
		if(admob.Admob.Instance().isInterstitialReady()) {
			admob.Admob.Instance().showInterstitial();
		}else{
            print("ad's not ready. Letting the user continue.");
			// Simulates a close so onAdClose subscribers continue and a new load is requested.
			InterstitialEventListener(admob.AdmobEvent.onAdClosed, string.Empty);
		}
	}

	void InterstitialEventListener(string eventName, string msg){

		if(eventName == admob.AdmobEvent.onAdClosed){
			if(onAdClose != null){
                print("on ad closed");
					
				onAdClose();
			}
			admob.Admob.Instance().loadInterstitial();
			
		}else if(eventName == admob.AdmobEvent.onAdLoaded){
            print("on ad loaded event!");
			isInterstitialLoaded = true;
			numberOfInterstitialsLoaded++;
		} 
		
	}

	public delegate void EventHandler();
}
