/*
 * Handles a pickup that works only while Button_0203.active0203 is set. A press then sets the
 * static flag, plays sound 2, snaps "Button04" to its parent's origin and destroys this object. A
 * set flag removes the pickup at Start.
 */
using UnityEngine;

public class BG02_07_Cp01 : MonoBehaviour {

	public static bool CP020701 = false;

	//インスペクターから値を入れる
	public GameObject parentObject;

	private GameObject one;

	// Use this for initialization
	void Start () {

		if ( !CP020701 ) {

			CP020701 = false;

		} else {

			Destroy (gameObject);

		}

	}

	public void ButtonPush () {


		//CPの画像を直ちにシーソーに映すための処理

		if (Button_0203.active0203) {

			CP020701 = true;
			SoundManager.Instance.PlaySE (2);
			one = GameObject.FindWithTag ("Button04");
			
			one.transform.localPosition = new Vector3 (0, 0, 0);
			
			Destroy (gameObject);

		}

	}
}
