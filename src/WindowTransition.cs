using UnityEngine;

public class WindowTransition : MonoBehaviour {

	/// <summary>
	/// Ends the window by destroying its game object.
	/// </summary>
	public void OnWindowRemove(){
		Destroy(gameObject);
	}
}
