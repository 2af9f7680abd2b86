/*
 * Draws Tex over the whole screen, tinted black. Alpha moves by FadeDir*Spd on every OnGUI call
 * and is clamped to 0..1. Start begins fully opaque and fades in; FadeOut reverses the direction.
 */
using UnityEngine;

public class FadeInOut : MonoBehaviour {
	public Texture2D Tex;
	public float Spd = 0.3f;

	public float Alpha = 1.0f;
	public float FadeDir = -1.0f;
	
	// Use this for initialization
	void Start () {

		Alpha = 1.0f;
		FadeIn();
	}
	
	void Update(){



	}
	
	void OnGUI(){
		
		
		Alpha += FadeDir * Spd;
		Alpha = Mathf.Clamp01(Alpha);
		GUI.color = new Color(0,0,0,Alpha);
		
		
		GUI.DrawTexture( new Rect(0, 0, Screen.width, Screen.height), Tex );
	
	}
	
	public void FadeIn(){
		FadeDir = -1;
	}
	
	public void FadeOut(){
		FadeDir = 1;
	}
		
}
