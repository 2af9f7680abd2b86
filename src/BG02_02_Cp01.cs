/*
 * Handles a one-time pickup: a press snaps "Button01" to its parent's origin, sets a static flag,
 * plays sound 2 and destroys this object.
 */
using UnityEngine;

public class BG02_02_Cp01 : MonoBehaviour {

	/// <summary>
	/// Static, so it outlives this object. Once it is set, every later Start removes the pickup
	/// again.
	/// </summary>
	public static bool CP020201 = false;

	//インスペクターから値を入れる
	public GameObject parentObject;

	private GameObject one;

	// Use this for initialization
	void Start () {

		if ( !CP020201 ) {

			CP020201 = false;

		} else {
		
			Destroy (gameObject);
		
		}
	
	}

	public void ButtonPush () {
	
		//CPの画像を直ちにシーソーに映すための処理
	
		one = GameObject.FindWithTag ("Button01");

		one.transform.localPosition = new Vector3 (0, 0, 0);

		CP020201 = true;

		SoundManager.Instance.PlaySE (2);

		Destroy (gameObject);

	}
}
