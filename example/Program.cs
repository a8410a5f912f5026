// The start: does the engine's part for the game's scripts and no more. It loads the scene, sends
// Awake and Start, then delivers each typed line as the engine would and prints the scene's status.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads commands until input ends, since Console.ReadLine gives null once input is exhausted, and
/// prints the scene's status after each one.
/// </summary>
public class Program {
	public static void Main(){
		Scene scene = new Scene();
		scene.Load();
		string line;
		while((line = Console.ReadLine()) != null){
			scene.Type(line);
			Console.WriteLine(scene.Status());
		}
	}
}

/// <summary>
/// The game's one scene, its objects set up with the values the editor would save.
/// </summary>
public class Scene {
	public GamePlay gamePlay;
	public adMob ads;
	public RatePopup ratePopup;
	public SharePopup sharePopup;
	/// <summary>
	/// Holds only the objects made through Add, in the order they were added, so Send reaches
	/// GamePlay first. The star objects and their container are not in this list and get no
	/// messages from Send.
	/// </summary>
	private List<GameObject> objects = new List<GameObject>();

	public Scene(){
		gamePlay = Add<GamePlay>("GamePlay");
		// Starts true, as if a popup were already up; the tests see it turn False once a popup
		// reports that it closed.
		gamePlay.isPopupShowing = true;
		ads = Add<adMob>("adMob");
		ads.bannerAdUnitIdAndroid = Constants.SmallBannerId;
		ads.staticInterstitialIdAndroid = Constants.StaticInterstitialId;
		ads.onAdClose += () => MonoBehaviour.print("ad closed: the game goes on");
		Add<Tester>("Tester");
		ratePopup = Add<RatePopup>("RatePopup");
		// SendMessage reaches every component on the object, so an OnWindowRemove message sent to
		// the popup reaches this component, which destroys the popup's object.
		ratePopup.gameObject.AddComponent<WindowTransition>();
		// Status compares each star's Image sprite to this instance by reference and shows "*"
		// only when they are the same object.
		ratePopup.FilledStarSprite = new Sprite();
		ratePopup.StarContainer = new GameObject("Stars").transform;
		// Builds Star1 to Star5 as children in order, so GetChild(0) is Star1; each has the Button
		// and Image that Status reads.
		for(int i = 1; i <= 5; i++){
			GameObject star = new GameObject("Star" + i);
			star.AddComponent<Button>();
			star.AddComponent<Image>();
			star.transform.SetParent(ratePopup.StarContainer);
		}
		sharePopup = Add<SharePopup>("SharePopup");
		sharePopup.gameObject.AddComponent<WindowTransition>();
	}

	/// <summary>
	/// Registers the new object so that Send and Load reach its components.
	/// </summary>
	public T Add<T>(string name) where T : Component, new(){
		GameObject obj = new GameObject(name);
		objects.Add(obj);
		return obj.AddComponent<T>();
	}

	public void Send(string message, object value = null){
		foreach(GameObject obj in objects) obj.SendMessage(message, value);
	}

	/// <summary>
	/// Sends Awake to every object before any object gets Start, so statics set in Awake are in
	/// place when Start runs.
	/// </summary>
	public void Load(){
		Send("Awake");
		Send("Start");
	}

	public void Type(string line){
		// Example: "star 3" gives Substring(5) = "3", and the number 3 goes to the rate popup. A
		// non-number after "star " fails TryParse and, like any unknown line, prints the command
		// list. "pause" and "resume" send true and false.
		if(line.StartsWith("star ") && int.TryParse(line.Substring(5), out int stars)) ratePopup.gameObject.SendMessage("OnStarPressed", stars);
		else if(line == "pause" || line == "resume") Send("OnApplicationPause", line == "pause");
		else if(line == "close rate") ratePopup.gameObject.SendMessage("OnCloseButtonPressed");
		else if(line == "close share") sharePopup.gameObject.SendMessage("OnCloseButtonPressed");
		else if(line == "banner") adMob.instance.showBanner();
		else if(line == "hide banner") adMob.instance.hideBanner();
		else if(line == "ad") adMob.instance.ShowInterstitial();
		else if(line == "gui") Send("OnGUI");
		else Console.WriteLine("commands: star N, pause, resume, close rate, close share, banner, hide banner, ad, gui");
	}

	public string Status(){
		List<GameObject> stars = Enumerable.Range(0, ratePopup.StarContainer.childCount).Select(i => ratePopup.StarContainer.GetChild(i).gameObject).ToList();
		// Example: three filled stars give "***--". The status shows " locked" only when no star's
		// Button is interactable, and HasRatedGame reads 0 until it is saved.
		return "stars " + string.Concat(stars.Select(s => s.GetComponent<Image>().sprite == ratePopup.FilledStarSprite ? "*" : "-"))
			+ (stars.All(s => !s.GetComponent<Button>().interactable) ? " locked" : " open")
			+ " | HasRatedGame " + PlayerPrefs.GetInt("HasRatedGame")
			+ " | rate popup " + (ratePopup.gameObject.destroyed ? "gone" : "up")
			+ " | share popup " + (sharePopup.gameObject.destroyed ? "gone" : "up")
			+ " | popup showing " + gamePlay.isPopupShowing
			+ " | interstitials loaded " + ads.numberOfInterstitialsLoaded;
	}
}
