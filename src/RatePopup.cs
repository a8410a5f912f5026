/*
 * Star rating popup. Pressing a star locks every star, fills the chosen count and opens the store
 * page. When the app resumes after that, it saves HasRatedGame and closes through the same path as
 * the close button.
 */
using UnityEngine;
using UnityEngine.UI;

public class RatePopup : MonoBehaviour {

	public Transform StarContainer;

	public Sprite FilledStarSprite;

	private bool hasSelectedStar;
	

	public void OnCloseButtonPressed(){
		GamePlay.instance.OnCloseRatePopup();
		gameObject.GetComponent<WindowTransition>().OnWindowRemove();
	}

	public void OnStarPressed(int numberOfStars){
        hasSelectedStar = true;
		for(int i = 0; i < StarContainer.childCount; i++){
            StarContainer.GetChild(i).GetComponent<Button>().interactable = false;
			// Children before index numberOfStars get the filled sprite, so pressing 3 fills
			// children 0, 1 and 2.
			if(i < numberOfStars){
				StarContainer.GetChild(i).GetComponent<Image>().sprite = FilledStarSprite;
			}
		}
		Application.OpenURL(Constants.PlayStoreURL);
	}

    void OnApplicationPause (bool pause){
        print("rating thign on pause: " + pause);
        // The hasSelectedStar guard skips resumes from pauses that happen before any star was
        // pressed.
        if(!pause && hasSelectedStar){
            print("user has come back");
            PlayerPrefs.SetInt("HasRatedGame", 1); 
            OnCloseButtonPressed();
        }
    }
}
