/*
 * When its button is pressed, checks the three static dial digits. If they read 8, 3 and 7, it
 * moves the object tagged CP05 to local position zero and plays a second sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG03_10_Cp04 : MonoBehaviour
{
	public GameObject zero = null;

	void Start ()
	{
		
	}
	
	public void ButtonPush ()
	{
		//効果音
		SoundManager.Instance.PlaySE(8);

		//数字が 8 3 7 で決定ボタン
		if(BG03_10_Cp01.countCP3_01 == 8 && BG03_10_Cp02.countCP3_02 == 3 && BG03_10_Cp03.countCP3_03 == 7)
		{
			//正解だったら指定したオブジェクトが表示される
			zero = GameObject.FindWithTag ("CP05");
			zero.transform.localPosition = new Vector3 (0, 0f, 0);
			
			//効果音
			SoundManager.Instance.PlaySE(17);
		}
	}
}
