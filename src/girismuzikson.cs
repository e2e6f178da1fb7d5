/*
 * Loads scene index 1 on the first frame this object's AudioSource is not playing.
 */
using UnityEngine;

[System.Serializable]
public class girismuzikson : MonoBehaviour {

	public void Start () {

	}

		

	public void Update () {
		
		if (!audio.isPlaying)             
			Application.LoadLevel(1);
		
		   
	}
}
