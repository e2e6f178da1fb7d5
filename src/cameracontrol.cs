/*
 * Moves and turns the GameObject it is attached to through eleven on-screen buttons drawn with the
 * immediate-mode GUI in two columns at the lower right. Ten hold-to-act buttons come in pairs: on
 * each row the right button moves or turns one way along an axis and its left partner the opposite
 * way. The rows cover local x and z translation, pitch, yaw and vertical translation. The eleventh
 * button snaps the transform back to a fixed local position with no rotation, and a static flag
 * shared by all instances switches the whole panel off.
 */
using UnityEngine;

[System.Serializable]
public class cameracontrol : MonoBehaviour {
	
	public bool a=false;
	public bool a1=false;
	
	/// <summary>
	/// Static, so one assignment hides or shows the buttons of every instance at once; while it is
	/// false, OnGUI draws nothing and none of the moves below can happen.
	/// </summary>
	[System.NonSerialized]
	public static bool noexitbutton = true;
	
	
	/// <summary>
	/// Each text, texture and tooltip triple fills the GUIContent of the button with the same
	/// number; cam1 to cam10 are the hold buttons and cam11 is the reset.
	/// </summary>
	public string cam1text;
	public Texture cam1texture = null;
	public string cam1tooltp;
	
	public string cam2text;
	public Texture cam2texture = null;
	public string cam2tooltp;
	
	public string cam3text;
	public Texture cam3texture = null;
	public string cam3tooltp;
	
	public string cam4text;
	public Texture cam4texture = null;
	public string cam4tooltp;
	
	public string cam5text;
	public Texture cam5texture = null;
	public string cam5tooltp;
	
	public string cam6text;
	public Texture cam6texture = null;
	public string cam6tooltp;
	
	public string cam7text;
	public Texture cam7texture = null;
	public string cam7tooltp;
	
	public string cam8text;
	public Texture cam8texture = null;
	public string cam8tooltp;
	
	public string cam9text;
	public Texture cam9texture = null;
	public string cam9tooltp;
	
	public string cam10text;
	public Texture cam10texture = null;
	public string cam10tooltp;
	
	public string cam11text;
	public Texture cam11texture = null;
	public string cam11tooltp;
	


	public void Start () {

	}

	public void Update () {

	}
	
	
	/// <summary>
	/// All buttons are square, Screen.width / 14 on a side, anchored to the bottom-right corner.
	/// Columns sit 10 and 180 pixels in from the right edge, and rows sit 10, 180, 350, 520, 690
	/// and 860 pixels up from the bottom; the reset button on the top row stays at least 10 pixels
	/// below the top edge on shorter screens. For example, at 1400x900 each button is 100 pixels and
	/// the bottom-right one starts at (1290, 790).
	/// </summary>
	public void OnGUI(){
		
	if(noexitbutton){
	
	// Width and height both come from Screen.width, so the button stays square whatever the aspect
	// ratio; integer division truncates, so a 1366-wide screen gives 97 pixels.
	int buttonWidth = Screen.width / 14;
	int buttonHeight = Screen.width / 14;
	int buttonX = Screen.width - (Screen.width / 14 + 10);
	int buttonY = Screen.height - (Screen.width / 14 + 10);
	var rect2 = new Rect(buttonX, buttonY, buttonWidth, buttonHeight);
	       	
	// RepeatButton keeps returning true while it is held, so the 0.1-unit step repeats, and how
	// far the object moves depends on how many OnGUI calls happen rather than on elapsed time.
	if (GUI.RepeatButton(rect2, new GUIContent(cam1text, cam1texture, cam1tooltp)))
		gameObject.transform.Translate(-0.1f,0,0);
		
		
		
		
	int buttonWidth2 = Screen.width / 14;
	int buttonHeight2 = Screen.width / 14;
	int buttonX2 = Screen.width - (Screen.width / 14 + 180);
	int buttonY2 = Screen.height - (Screen.width / 14 + 10);
	var rect3 = new Rect(buttonX2, buttonY2, buttonWidth2, buttonHeight2);
	      	
	if (GUI.RepeatButton(rect3, new GUIContent(cam2text, cam2texture, cam2tooltp)))
		gameObject.transform.Translate(0.1f,0,0);
		
		
		
	int buttonWidth3 = Screen.width / 14;
	int buttonHeight3 = Screen.width / 14;
	int buttonX3 = Screen.width - (Screen.width / 14 + 10);
	int buttonY3 = Screen.height - (Screen.width / 14 + 180);
	var rect4 = new Rect(buttonX3, buttonY3, buttonWidth3, buttonHeight3);
	   	
	// Translate without a Space argument moves along the object's own axes, so after a turn these
	// buttons move along the turned directions.
	if (GUI.RepeatButton(rect4, new GUIContent(cam3text, cam3texture, cam3tooltp)))
		gameObject.transform.Translate(0,0,-0.1f);
		
		
		
	int buttonWidth4 = Screen.width / 14;
	int buttonHeight4 = Screen.width / 14;
	int buttonX4 = Screen.width - (Screen.width / 14 + 180);
	int buttonY4 = Screen.height - (Screen.width / 14 + 180);
	var rect5 = new Rect(buttonX4, buttonY4, buttonWidth4, buttonHeight4);
	     	
	if (GUI.RepeatButton(rect5, new GUIContent(cam4text, cam4texture, cam4tooltp)))
		gameObject.transform.Translate(0,0,0.1f);
		
		
		
		
	int buttonWidth5 = Screen.width / 14;
	int buttonHeight5 = Screen.width / 14;
	int buttonX5 = Screen.width - (Screen.width / 14 + 10);
	int buttonY5 = Screen.height - (Screen.width / 14 + 350);
	var rect6 = new Rect(buttonX5, buttonY5, buttonWidth5, buttonHeight5);
	        	
	// Rotate takes degrees, so each call turns one degree about the local x axis; cam6 turns the
	// same amount the other way.
	if (GUI.RepeatButton(rect6, new GUIContent(cam5text, cam5texture, cam5tooltp)))
		gameObject.transform.Rotate(-1,0,0);
		
		
		
		
	int buttonWidth6 = Screen.width / 14;
	int buttonHeight6 = Screen.width / 14;
	int buttonX6 = Screen.width - (Screen.width / 14 + 180);
	int buttonY6 = Screen.height - (Screen.width / 14 + 350);
	var rect7 = new Rect(buttonX6, buttonY6, buttonWidth6, buttonHeight6);
	        	
	if (GUI.RepeatButton(rect7, new GUIContent(cam6text, cam6texture, cam6tooltp)))
		gameObject.transform.Rotate(1,0,0);
		
		
			
		
	int buttonWidth7 = Screen.width / 14;
	int buttonHeight7 = Screen.width / 14;
	int buttonX7 = Screen.width - (Screen.width / 14 + 10);
	int buttonY7 = Screen.height - (Screen.width / 14 + 520);
	var rect8 = new Rect(buttonX7, buttonY7, buttonWidth7, buttonHeight7);
	        	
	// Both turns use the object's own axes, so yawing after pitching can also tilt the horizon.
	if (GUI.RepeatButton(rect8, new GUIContent(cam7text, cam7texture, cam7tooltp)))
		gameObject.transform.Rotate(0,-1,0);
		
		
		
		
	int buttonWidth8 = Screen.width / 14;
	int buttonHeight8 = Screen.width / 14;
	int buttonX8 = Screen.width - (Screen.width / 14 + 180);
	int buttonY8 = Screen.height - (Screen.width / 14 + 520);
	var rect9 = new Rect(buttonX8, buttonY8, buttonWidth8, buttonHeight8);
	          	
	if (GUI.RepeatButton(rect9, new GUIContent(cam8text, cam8texture, cam8tooltp)))
		gameObject.transform.Rotate(0,1,0);
		
		
		
		
	int buttonWidth9 = Screen.width / 14;
	int buttonHeight9 = Screen.width / 14;
	int buttonX9 = Screen.width - (Screen.width / 14 + 10);
	int buttonY9 = Screen.height - (Screen.width / 14 + 690);
	var rect10 = new Rect(buttonX9, buttonY9, buttonWidth9, buttonHeight9);

	if (GUI.RepeatButton(rect10, new GUIContent(cam9text, cam9texture, cam9tooltp)))
		gameObject.transform.Translate(0,-0.1f,0);
		
		
		
		
	int buttonWidth10 = Screen.width / 14;
	int buttonHeight10 = Screen.width / 14;
	int buttonX10 = Screen.width - (Screen.width / 14 + 180);
	int buttonY10 = Screen.height - (Screen.width / 14 + 690);
	var rect11 = new Rect(buttonX10, buttonY10, buttonWidth10, buttonHeight10);

	if (GUI.RepeatButton(rect11, new GUIContent(cam10text, cam10texture, cam10tooltp)))
		gameObject.transform.Translate(0,0.1f,0);
		
	
	
	
	int buttonWidth11 = Screen.width / 14;
	int buttonHeight11 = Screen.width / 14;
	int buttonX11 = Screen.width - (Screen.width / 14 + 10);
	// On a 1400 by 900 screen the raw value is 900 - (100 + 860) = -60, which Mathf.Max raises to
	// 10.
	int buttonY11 = Mathf.Max(10, Screen.height - (Screen.width / 14 + 860));
	var rect12 = new Rect(buttonX11, buttonY11, buttonWidth11, buttonHeight11);

	// A plain Button fires once per click, so the reset runs once instead of repeating while held.
	if (GUI.Button(rect12, new GUIContent(cam11text, cam11texture, cam11tooltp)))
	{		
	   // Vector3 is a struct, so the position is copied out, edited and assigned back; setting
	   // fields directly on the property would not compile.
	   Vector3 pos = gameObject.transform.localPosition;
	   pos.x = 1902.93f;
	   pos.y = 1108.817f;
	   pos.z = -2158.756f;
	   gameObject.transform.localPosition = pos;
	   
	   // The rotation goes back to the identity.
	   Quaternion rot = gameObject.transform.localRotation;
	   rot.x = 0;
	   rot.y = 0;
	   rot.z = 0;
	   rot.w = 1;
	   gameObject.transform.localRotation = rot;
	}
	
	 
	   
	} //if $$$ noexitbutton == true

}
}
