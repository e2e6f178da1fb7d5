/*
 * Draws one square button, an eighth of the screen width on a side and 10 pixels in from the
 * bottom-right corner; clicking it loads scene index 2.
 */
using UnityEngine;

[System.Serializable]
public class yazdevamet : MonoBehaviour {

	public string ilkdevamettext;
	public Texture ilkdevamettexture = null;
	public string ilkdevamettooltp;

	public void Start () {

	}

	public void Update () {

	}
	
	public void OnGUI(){
		
	int buttonWidth = Screen.width / 8;
	int buttonHeight = Screen.width / 8;
	int buttonX = Screen.width - (Screen.width / 8 + 10);
	int buttonY = Screen.height - (Screen.width / 8 + 10);
	var rect = new Rect(buttonX, buttonY, buttonWidth, buttonHeight);
       	
	if (GUI.Button(rect, new GUIContent(ilkdevamettext, ilkdevamettexture, ilkdevamettooltp)))
		Application.LoadLevel(2);
	
	
	
	
	
	}
}
