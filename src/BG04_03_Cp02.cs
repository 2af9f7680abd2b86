/*
 * A one-time pickup: pressing it moves the object tagged Button01 to local position zero, destroys
 * this object, and sets a static flag so that Start removes it whenever it is recreated.
 */
using UnityEngine;

public class BG04_03_Cp02 : MonoBehaviour
{
	public GameObject zero = null;
	public GameObject one = null;

	//どのシーンでもこのギミックが解かれているかどうかを入れておく(初期化されないように)
	public static bool CP040302 = false;

	void Start ()
	{
		//CP040302が解かれていたら表示しない
		if (CP040302 == true)
		{
			Destroy (gameObject);
		}
	}

	
	public void ButtonPush ()
	{
		one = GameObject.FindWithTag ("Button01");
		one.transform.localPosition = new Vector3(0f, 0, 0);
		// Destroy takes effect only after the current frame, so the sound and the flag below still
		// run.
		Destroy(gameObject);
		
		//効果音
		SoundManager.Instance.PlaySE(2);

		//解いた
		CP040302 = true;
	}
}
