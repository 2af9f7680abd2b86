/*
 * Places piece CP08 when pressed while Button_0302.active0302 is set. The press plays sound 8,
 * moves CP08 to (0,-160), removes "Button02", parks "Red" at (-500,160), clears the active flag
 * and destroys this object. The static flag records the placement, so a later Start removes this
 * part and places CP08 again.
 */
using UnityEngine;

public class BG03_08_Cp01_part : MonoBehaviour {

	public static bool CP030801 = false;

	//インスペクターから値を入れる
	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public GameObject Move;
	public GameObject parentObject;

	// Use this for initialization
	void Start () {

		if ( !CP030801 ) {

			CP030801 = false;

		} else {

			// Destroy is deferred to the end of the frame, so the lines below still run and CP08
			// is placed again.
			Destroy (gameObject);

			zero = GameObject.FindWithTag ("CP08");

			zero.transform.localPosition = new Vector3 (0,-160,0);

		}

	}

	public void ButtonPush () {

		//CPの画像を直ちにシーソーに映すための処理
		if (Button_0302.active0302) {

			zero = GameObject.FindWithTag ("CP08");
			one = GameObject.FindWithTag ("Button02");
			two = GameObject.FindWithTag ("Red");

			SoundManager.Instance.PlaySE (8);
		
			zero.transform.localPosition = new Vector3 (0,-160,0);
		
			CP030801 = true;

			// Cleared here, so this branch needs active0302 to be set again before it can run.
			Button_0302.active0302 = false;

			Destroy(one);
			two.transform.localPosition = new Vector3 (-500,160,0);
			
			Destroy (gameObject);

		}

	}
}
