/*
 * Whenever its AudioSource is silent, picks one of five clips by scaling Random.value to the range
 * 0 to 5, one clip per unit, and plays it.
 */
using UnityEngine;

[System.Serializable]
public class anamuzik : MonoBehaviour {

	public AudioClip m1;
	public AudioClip m2;
	public AudioClip m3;
	public AudioClip m4;
	public AudioClip m5;
	
	public float rb;

	public void  Update (){

		rb = Random.value * 5;


		if(!audio.isPlaying){
		if(rb < 1)
		audio.clip = m1;
		if(rb >= 1 && rb < 2)
		audio.clip = m2;
		if(rb >= 2 && rb < 3)
		audio.clip = m3;
		if(rb >= 3 && rb < 4)
		audio.clip = m4;
		if(rb >= 4)
		audio.clip = m5;
		
		audio.Play();
		

		}	
	}
}
