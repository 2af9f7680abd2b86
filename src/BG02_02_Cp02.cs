/*
 * Handles a one-time pickup: a press snaps "Button02" to its parent's origin, plays sound 2, sets
 * a static flag and destroys this object.
 */
using UnityEngine;

public class BG02_02_Cp02 : MonoBehaviour {


	/// <summary>
	/// Static, so it outlives this object. Once it is set, every later Start removes the pickup
	/// again.
	/// </summary>
	public static bool CP020202 = false;

	//インスペクターから値を入れる
	public GameObject parentObject;

	private GameObject one;
	// Use this for initialization
	void Start () {

		if ( !CP020202 ) {

			CP020202 = false;

		} else {

			Destroy (gameObject);

		}

	}

	public void ButtonPush () {

		//CPの画像を直ちにシーソーに映すための処理

		one = GameObject.FindWithTag ("Button02");

		one.transform.localPosition = new Vector3 (0, 0, 0);

		SoundManager.Instance.PlaySE (2);

		CP020202 = true;

		Destroy (gameObject);

	}
}
