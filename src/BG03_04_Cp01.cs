/*
 * Reveals CP02 when pressed while Button_0303.active0303 is set. The press makes this object's
 * Image and CP02's Image fully opaque, plays sound 16 and moves "Red" to (-500,160). It also sets
 * the static flag and clears the active flag. When the flag is already set, Start makes both
 * images opaque again and keeps this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG03_04_Cp01 : MonoBehaviour {

	public static bool CP030401 = false;
	
	//インスペクターから値を入れる
	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public GameObject Move;
	public GameObject parentObject;

	private UnityEngine.UI.Image image01;
	private UnityEngine.UI.Image image02;
	// Use this for initialization
	void Start () {

		// Both Images are cached here, so ButtonPush relies on Start having run while a "CP02"
		// object existed.
		image01 = GetComponent<UnityEngine.UI.Image> ();
		
		zero = GameObject.FindWithTag("CP02");
		
		image02 = zero.GetComponent<UnityEngine.UI.Image> ();
		
		if ( !CP030401 ) {
		
			CP030401 = false;

		} else {

			Color c01 = image01.color;
			c01.a = 1.0f;
			image01.color = c01;

			Color c02 = image02.color;
			c02.a = 1.0f;
			image02.color = c02;

		}

	}

	public void ButtonPush () {
		
		//CPの画像を直ちにシーソーに映すための処理
		if (Button_0303.active0303) {
		
			zero = GameObject.FindWithTag ("CP02");
			two = GameObject.FindWithTag ("Red");

			// BG03_04_Cp02 reads this flag, and its pickup works only after this press.
			CP030401 = true;

			Button_0303.active0303 = false;


			Color c01 = image01.color;
			c01.a = 1.0f;
			image01.color = c01;
			
			Color c02 = image02.color;
			c02.a = 1.0f;
			image02.color = c02;

			SoundManager.Instance.PlaySE (16);

			two.transform.localPosition = new Vector3(-500,160,0);

		}
		
	}
}
