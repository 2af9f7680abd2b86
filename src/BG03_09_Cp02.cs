/*
 * Handles a one-time pickup: a press plays sound 2, snaps "Button05" to its parent's origin, sets
 * a static flag and destroys this object.
 */
using UnityEngine;

public class BG03_09_Cp02 : MonoBehaviour {

	/// <summary>
	/// Static, so it outlives this object. Once it is set, every later Start removes the pickup
	/// again.
	/// </summary>
	public static bool CP030902 = false;

	//インスペクターから値を入れる
	public GameObject parentObject;

	// Use this for initialization

	private GameObject one;
	void Start () {

		if ( !CP030902 ) {

			CP030902 = false;

		} else {

			Destroy (gameObject);

		}

	}

	public void ButtonPush () {


		//CPの画像を直ちにシーソーに映すための処理

		one = GameObject.FindWithTag ("Button05");
		SoundManager.Instance.PlaySE (2);
		one.transform.localPosition = new Vector3 (0, 0, 0);

		CP030902 = true;
		
		Destroy (gameObject);



	}
}
