using UnityEngine;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.Model;


public class Tester : MonoBehaviour{

	private string _status;
	private string jsonString;

	private void Awake(){
	}
	
	private void OnGUI(){
		if (GUILayout.Button("Test json", new GUILayoutOption[0]))
		{
		}
		// The status label is drawn only once a non-empty status exists.
		if (!string.IsNullOrEmpty(this._status))
		{
			GUILayout.Label(this._status, new GUILayoutOption[0]);
		}
	}
}
