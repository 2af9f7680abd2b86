/*
 * Places piece CP01 when pressed while Button_0301.active0301 is set. The press plays sound 8,
 * moves CP01 to (-160,160), removes "Button01", parks "Red" at (-500,160), clears the active flag
 * and destroys this object. The static flag records the placement, so a later Start removes this
 * part and places CP01 again.
 */
using UnityEngine;

public class BG03_02_Cp01_part : MonoBehaviour {

	public static bool CP030201 = false;

	//インスペクターから値を入れる
	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public GameObject Move;
	public GameObject parentObject;

	// Use this for initialization
	void Start () {

		if ( !CP030201 ) {

			CP030201 = false;

		} else {

			// Destroy is deferred to the end of the frame, so the lines below still run and CP01
			// is placed again.
			Destroy (gameObject);

			zero = GameObject.FindWithTag ("CP01");

			zero.transform.localPosition = new Vector3 (-160,160,0);

		}

	}

	public void ButtonPush () {

		//CPの画像を直ちにシーソーに映すための処理
		if (Button_0301.active0301) {

			zero = GameObject.FindWithTag ("CP01");
			one = GameObject.FindWithTag ("Button01");
			two = GameObject.FindWithTag ("Red");

			SoundManager.Instance.PlaySE (8);

			zero.transform.localPosition = new Vector3 (-160,160,0);
		
			CP030201 = true;

			// Cleared here, so this branch needs active0301 to be set again before it can run.
			Button_0301.active0301 = false;

			Destroy(one);

			two.transform.localPosition = new Vector3 (-500,160,0);
			
			Destroy (gameObject);
		}

	}
}
