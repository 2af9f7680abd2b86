/*
 * Handles a pickup that works only while Button_0202.active0202 is set. A press then sets the
 * static flag, plays sound 2, snaps "Button03" to its parent's origin and destroys this object. A
 * set flag removes the pickup at Start.
 */
using UnityEngine;

public class BG02_04_Cp01 : MonoBehaviour {

	public static bool CP020401 = false;

	//インスペクターから値を入れる
	public GameObject one;
	public GameObject parentObject;

	// Use this for initialization
	void Start () {
		
		if ( !CP020401 ) {
			
			CP020401 = false;
			
		} else {
			
			Destroy (gameObject);
			
		}
		
	}
	
	public void ButtonPush () {
		
		//CPの画像を直ちにシーソーに映すための処理
		
		if (Button_0202.active0202) {

		CP020401 = true;
			
		one = GameObject.FindWithTag ("Button03");
		SoundManager.Instance.PlaySE (2);
		one.transform.localPosition = new Vector3 (0, 0, 0);
			
		Destroy (gameObject);

		}

	}
}
