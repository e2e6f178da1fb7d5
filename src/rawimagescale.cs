/*
 * Scales a RawImage uniformly from 0.001 by a per-frame step that itself grows every frame, then
 * freezes the scale once it passes 2.
 */
using UnityEngine;

[System.Serializable]
public class rawimagescale : MonoBehaviour {

	public UnityEngine.UI.RawImage myRaw;
	private float say;
	private float art;

	public void  Start (){
		say = 0.001f;
		art = 0.001f;
	}

	public void  Update (){

	say = say + art;
	art = art + 0.00001f;

	Vector3 scale = myRaw.rectTransform.localScale;
	scale.x = say;
	scale.y = say;
	scale.z = say;
	myRaw.rectTransform.localScale = scale;
	
	if  ( say > 2 )
	art = 0;
	}
}
