/*
 * Third slot, used when Button_0103.active0103 is set. A tap shows this Image at full alpha,
 * records CP011203, clears the flag, plays sound 8 and shifts Red and Button03 to x -500. Start
 * reapplies the alpha from CP011203.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG01_012_Cp03 : MonoBehaviour
{
	public GameObject zero;
	public GameObject one;
	public static bool CP011203 = false;
	private Image image;

	void Start ()
	{
		this.image = GetComponent<Image> ();
		if (CP011203 == true) {
			Color color = this.image.color;
			color.a = 1.0f;
			this.image.color = color;
		}
	}

	public void ButtonPush ()
	{
		// Because active0103 is cleared inside this branch, a second tap does nothing until that
		// flag is set again.
		if (Button_0103.active0103 == true) {
			Color color = this.image.color;
			color.a = 1.0f;
			this.image.color = color;
			CP011203 = true;
			Button_0103.active0103 = false;
			zero = GameObject.FindWithTag ("Red");
			one = GameObject.FindWithTag ("Button03");
			SoundManager.Instance.PlaySE (8);
			zero.transform.localPosition = new Vector3 (-500, 0, 0);
			one.transform.localPosition = new Vector3 (-500, 0, 0);
			if (CP011203 && BG01_012_Cp02.CP011202 && BG01_012_Cp01.CP011201) {
				SoundManager.Instance.PlaySE (9);
			}
		}
	}
}
