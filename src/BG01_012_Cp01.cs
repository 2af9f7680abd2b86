/*
 * Fills one of three slots when Button_0104.active0104 is set. A tap then makes this Image opaque,
 * records CP011201, clears the Button_0104 flag, plays sound 8 and moves the Red and Button04
 * objects to x -500. Start makes the Image opaque again when CP011201 is already true.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG01_012_Cp01 : MonoBehaviour
{

	public GameObject zero;
	public GameObject one;
	public static bool CP011201 = false;
	private Image image;

	void Start ()
	{
		this.image = GetComponent<Image> ();
		if (CP011201 == true) {
			Color color = this.image.color;
			color.a = 1.0f;
			this.image.color = color;
		}
	}

	public void ButtonPush ()
	{
		if (Button_0104.active0104 == true) {
			//透過度０で作ったものを、見えるように作る。つなわちアクティブ化
			Color color = this.image.color;
			color.a = 1.0f;
			this.image.color = color;
			CP011201 = true;
			Button_0104.active0104 = false;
			zero = GameObject.FindWithTag ("Red");
			one = GameObject.FindWithTag ("Button04");
			SoundManager.Instance.PlaySE (8);
			zero.transform.localPosition = new Vector3 (-500, 0, 0);
			one.transform.localPosition = new Vector3 (-500, 0, 0);

			// Sound 9 plays only when all three slot flags are true.
			if (BG01_012_Cp03.CP011203 && BG01_012_Cp02.CP011202 && CP011201) {
				SoundManager.Instance.PlaySE (9);
			}
		}
	}
}
