/*
 * Handles a one-time pickup: a press plays sound 2, snaps "Button03" to its parent's origin, sets
 * a static flag and destroys this object.
 */
using UnityEngine;

public class BG03_02_Scop : MonoBehaviour {

	/// <summary>
	/// Static, so it outlives this object. Once it is set, every later Start removes the pickup
	/// again.
	/// </summary>
	public static bool CP030202 = false;

	//インスペクターから値を入れる
	public GameObject parentObject;

	// Use this for initialization

	private GameObject one;
	void Start () {

		if ( !CP030202 ) {

			CP030202 = false;

		} else {

			Destroy (gameObject);

		}

	}

	public void ButtonPush () {


		//CPの画像を直ちにシーソーに映すための処理

		one = GameObject.FindWithTag ("Button03");
		SoundManager.Instance.PlaySE (2);
		one.transform.localPosition = new Vector3 (0, 0, 0);

		CP030202 = true;
		
		Destroy (gameObject);



	}
}
