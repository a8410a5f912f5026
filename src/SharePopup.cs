/*
 * Share popup whose close button notifies GamePlay and then runs the window's removal transition.
 */
using UnityEngine;

public class SharePopup : MonoBehaviour {

	public void OnCloseButtonPressed(){
		GamePlay.instance.OnSharePopupClosed();
		gameObject.GetComponent<WindowTransition>().OnWindowRemove();
	}
}
