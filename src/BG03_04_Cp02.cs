/*
 * Handles a pickup that works only after BG03_04_Cp01 has set CP030401. A press then plays sound
 * 2, snaps "Button04" to its parent's origin, sets its own static flag and destroys this object.
 */
using UnityEngine;

public class BG03_04_Cp02 : MonoBehaviour {

	public static bool CP030402 = false;

	//インスペクターから値を入れる
	public GameObject zero;
	public GameObject one;
	public GameObject two;

	// Use this for initialization
	void Start () {

		if ( !CP030402 ) {

			CP030402 = false;

		} else {

			Destroy (gameObject);

		}

	}

	public void ButtonPush () {
		
		//CPの画像を直ちにシーソーに映すための処理
		if (BG03_04_Cp01.CP030401) {
		
			one = GameObject.FindWithTag ("Button04");
			SoundManager.Instance.PlaySE (2);

			one.transform.localPosition = new Vector3 (0, 0, 0);
		
			CP030402 = true;

			Destroy (gameObject);

		}
	}
}
