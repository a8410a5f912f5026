/*
 * Checks the game's scripts through the same Scene that the example runs, by typing commands and
 * matching Status and captured console text. xUnit makes a new SceneTests for each test, so each
 * test gets a fresh Scene and output buffer. The statics are shared across tests (adMob.instance,
 * the Admob singleton, Application.platform, PlayerPrefs), so the constructor resets them before
 * any test sends Awake.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SceneTests {
	/// <summary>
	/// The field initializer runs before the constructor body, so the Scene is built before the
	/// statics are reset; only Load or Send sends Awake.
	/// </summary>
	private Scene scene = new Scene();
	private StringWriter output = new StringWriter();
	private int adsClosed;

	public SceneTests(){
		adMob.instance = null;
		admob.Admob.Reset();
		Application.platform = RuntimePlatform.Android;
		PlayerPrefs.SetInt("HasRatedGame", 0);
		// Redirects every Console write for the rest of the test, including the stubs' prints,
		// into output.
		Console.SetOut(output);
		// Counts closes alongside the Scene's own print handler.
		scene.ads.onAdClose += () => adsClosed++;
	}

	[Fact]
	public void RatingOpensTheStoreThenSavesAndClosesOnReturn(){
		scene.Load();
		scene.Type("star 3");
		// Before the pause, three stars are filled and locked, the store is open, and nothing has
		// been saved yet.
		Assert.StartsWith("stars ***-- locked | HasRatedGame 0 | rate popup up", scene.Status());
		Assert.Contains("OpenURL " + Constants.PlayStoreURL, output.ToString());
		scene.Type("pause");
		scene.Type("resume");
		// The pause and resume pair is what saves HasRatedGame 1 and removes the rate popup.
		Assert.StartsWith("stars ***-- locked | HasRatedGame 1 | rate popup gone | share popup up | popup showing False", scene.Status());
	}

	[Fact]
	public void ResumeWithNoStarChosenLeavesThePopupUp(){
		scene.Load();
		scene.Type("resume");
		Assert.StartsWith("stars ----- open | HasRatedGame 0 | rate popup up | share popup up | popup showing True", scene.Status());
	}

	[Fact]
	public void ClosingTheRatePopupSavesNothing(){
		scene.Load();
		scene.Type("close rate");
		Assert.StartsWith("stars ----- open | HasRatedGame 0 | rate popup gone | share popup up | popup showing False", scene.Status());
	}

	[Fact]
	public void ClosingTheSharePopupTellsGamePlay(){
		scene.Load();
		scene.Type("close share");
		// The 1 comes from the interstitial preloaded during Load.
		Assert.EndsWith("rate popup up | share popup gone | popup showing False | interstitials loaded 1", scene.Status());
	}

	[Fact]
	public void AdManagerHandsOnTheAndroidIdsAndPreloads(){
		scene.Load();
		Assert.Contains("initAdmob banner " + Constants.SmallBannerId + ", interstitial " + Constants.StaticInterstitialId, output.ToString());
		Assert.Equal(1, scene.ads.numberOfInterstitialsLoaded);
	}

	[Fact]
	public void AdManagerHandsOnTheIosIdsOnIos(){
		// The platform and the iOS ids are set before Load, so they are in place when Awake and
		// Start run.
		Application.platform = RuntimePlatform.IPhonePlayer;
		scene.ads.bannerAdUnitIdiOS = "iOS banner";
		scene.ads.staticInterstitialIdiOS = "iOS interstitial";
		scene.Load();
		Assert.Contains("initAdmob banner iOS banner, interstitial iOS interstitial", output.ToString());
	}

	[Fact]
	public void SecondAdManagerIsDestroyed(){
		scene.Load();
		adMob copy = scene.Add<adMob>("adMob");
		// Sends Awake to the copy alone, after the first manager has already claimed the instance.
		copy.gameObject.SendMessage("Awake");
		Assert.True(copy.gameObject.destroyed);
		Assert.Same(scene.ads, adMob.instance);
	}

	[Fact]
	public void ReadyInterstitialIsShownAndTheNextLoaded(){
		scene.Load();
		scene.Type("ad");
		Assert.Contains("showing interstitial", output.ToString());
		Assert.Equal(1, adsClosed);
		// The stub's showInterstitial raises onAdClosed at once, so the count is the preload plus
		// one load after the close.
		Assert.Equal(2, scene.ads.numberOfInterstitialsLoaded);
	}

	[Fact]
	public void WithNoInterstitialReadyTheGameGoesOnAtOnce(){
		// Awake without Start loads no interstitial, yet the close event must still fire once.
		scene.Send("Awake");
		scene.Type("ad");
		Assert.DoesNotContain("showing interstitial", output.ToString());
		Assert.Equal(1, adsClosed);
	}

	[Fact]
	public void SmartBannerIsShownAtTheBottomCentreAndHidden(){
		scene.Load();
		scene.Type("banner");
		Assert.Contains("showing banner defaultBanner: SmartBanner at position " + admob.AdPosition.BOTTOM_CENTER, output.ToString());
		scene.Type("hide banner");
		Assert.Contains("removing all banners", output.ToString());
	}

	[Fact]
	public void DebugPanelDrawsItsButtonAndNoEmptyStatus(){
		scene.Load();
		scene.Type("gui");
		Assert.Contains("Button Test json", output.ToString());
		// With no status text present, no Label is drawn.
		Assert.DoesNotContain("Label", output.ToString());
	}
}
