/*
 * Debug IMGUI panel that draws a "Test json" button and, whenever _status is non-empty, a label
 * with its text.
 */
using UnityEngine;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.Model;


public class Tester : MonoBehaviour{

	private string _status;
	private string jsonString;

	private void Awake(){
	}
	
	private void OnGUI(){
		if (GUILayout.Button("Test json"))
		{
		}
		if (!string.IsNullOrEmpty(_status))
		{
			GUILayout.Label(_status);
		}
	}
}
