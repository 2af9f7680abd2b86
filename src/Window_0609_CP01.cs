/*
 * Each press toggles two lights, the Images tagged light01 and light02, between fully opaque and
 * fully transparent. The state is recorded in the static W0609CP01, and sound effect 46 plays.
 * Because the flag is static it outlives the window being closed and opened again, so Start makes
 * both lights opaque again whenever it is true. FadeManager and Return clear it.
 */
using UnityEngine;
using UnityEngine.UI;
//!イルミネーションのボタンを管理する。
public class Window_0609_CP01 : MonoBehaviour
{

	public GameObject one;
	private Image image01;
	private Image image02;
	
	public static  bool W0609CP01=false;
	
	
	void Start ()
	{
		if (W0609CP01==true){
			
			image01 = GameObject.FindWithTag ("light01").GetComponent <Image> ();
			image02 = GameObject.FindWithTag ("light02").GetComponent <Image> ();
			
			var color01 = image01.color;
			color01.a = 1f;
			image01.color = color01;
			
			var color02 = image02 .color;
			color02 .a = 1f;
			image02 .color = color02;
			
		}
	}
	

	//!イルミネーションのボタンを管理する。
	public void ButtonPush()
	{
		// The Images are fetched again on every press, because Start only fetches them when the
		// lights are already on.
		image01 = GameObject.FindWithTag ("light01").GetComponent <Image> ();
		image02 = GameObject.FindWithTag ("light02").GetComponent <Image> ();
		
		var color01 = image01.color;
		var color02 = image02 .color;
		
		
		if(W0609CP01==false){
			
			color01.a = 1f;
			image01.color = color01;
			
			color02 .a = 1f;
			image02 .color = color02;
			
			
			
			
			
			
			W0609CP01=true;
		}
		
		else
		{
			
			
			color01.a = 0f;
			image01.color = color01;
			
			color02 .a = 0f;
			image02 .color = color02;
			
			W0609CP01=false;
			
			
			
		}
		SoundManager.Instance.PlaySE (46);
	}

}
