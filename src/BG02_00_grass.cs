/*
 * While Button_0202.active0202 is true, each tap plays sound 10 and swaps this Image's sprite for
 * aa.
 */
using UnityEngine;

public class BG02_00_grass : MonoBehaviour
{

	public Sprite aa;

	//画像をタッチで別の画像に変える
	public void ButtonPush ()
	{

		if (Button_0202.active0202 == true) {
			SoundManager.Instance.PlaySE (10);
			GetComponent<UnityEngine.UI.Image> ().sprite = aa;
		}
	}
}
