using UnityEngine;

[System.Serializable]
public class pointlightmove : MonoBehaviour {
	
	public int posx;
	public int dposx;
	
	public Light elma;
	public float duration = 2.0f;
	public Color color0 = Color.black;
    public Color color1 = Color.yellow;

	public void Start () {

	}
	
	public void Update () {
	float lerp;	
	Vector3 pos = gameObject.transform.localPosition;
	pos.x = posx;
	gameObject.transform.localPosition = pos;
	
	posx = posx + dposx;
	// Direction flips once posx reaches or passes ±1000. For example, starting at 0 with a step of
	// 10 flips after 100 frames.
	if (posx >= 1000 || posx <= -1000) dposx = -dposx;
	
	
	// PingPong makes lerp rise from 0 to 1 over duration seconds and fall back over the next
	// duration.
	lerp = Mathf.PingPong(Time.time, duration) / duration;
	elma.color = Color.Lerp(color0, color1, lerp);
	}
}
