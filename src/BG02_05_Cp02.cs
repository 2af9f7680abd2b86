/*
 * Handles a one-time pickup: a press sets a static flag, plays sound 2, snaps "Button05" to its
 * parent's origin and destroys this object.
 */
using UnityEngine;

public class BG02_05_Cp02 : MonoBehaviour {

	/// <summary>
	/// Static, so it outlives this object. Once it is set, every later Start removes the pickup
	/// again.
	/// </summary>
	public static bool CP020502 = false;

	//インスペクターから値を入れる
	public GameObject parentObject;

	private GameObject one;
	// Use this for initialization
	void Start () {

		if ( !CP020502 ) {

			CP020502 = false;

		} else {

			Destroy (gameObject);

		}

	}

	public void ButtonPush () {


		CP020502 = true;

		//CPの画像を直ちにシーソーに映すための処理
		SoundManager.Instance.PlaySE (2);
		one = GameObject.FindWithTag ("Button05");

		one.transform.localPosition = new Vector3 (0, 0, 0);

		Destroy (gameObject);

	}
}
