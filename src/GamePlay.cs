using UnityEngine;

/// <summary>
/// Runs the board; a popup shown over it tells it when it closes, so the game goes on.
/// </summary>
public class GamePlay : MonoBehaviour {
	public static GamePlay instance = null;

	public bool isPopupShowing;

	private void Awake(){
		instance = this;
	}

	public void OnCloseRatePopup(){
		isPopupShowing = false;
	}

	public void OnSharePopupClosed(){
		isPopupShowing = false;
	}
}
