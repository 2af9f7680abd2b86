/*
 * Handles a one-time pickup: a press plays sound 2, snaps "Button01" to its parent's origin, sets
 * a static flag and destroys this object.
 */
using UnityEngine;

public class BG03_03_Cp01 : MonoBehaviour {


	/// <summary>
	/// Static, so it outlives this object. Once it is set, every later Start removes the pickup
	/// again.
	/// </summary>
	public static bool CP030301 = false;

	//インスペクターから値を入れる
	public GameObject zero;
	public GameObject parentObject;

	// Use this for initialization
	void Start () {

		if ( !CP030301 ) {

			CP030301 = false;

		} else {

			Destroy (gameObject);

		}

	}

	public void ButtonPush () {
	

		//CPの画像を直ちにシーソーに映すための処理
		
		zero = GameObject.FindWithTag ("Button01");
		SoundManager.Instance.PlaySE (2);

		zero.transform.localPosition = new Vector3 (0, 0, 0);

		CP030301 = true;
		
		Destroy (gameObject);
		
	}


}
