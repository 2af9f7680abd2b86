/*
 * Second of the three slots, used when Button_0102.active0102 is set. A tap makes this Image
 * opaque, records CP011202, clears that flag, plays sound 8 and moves Red and Button02 to x -500.
 * Start restores the opacity from CP011202.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG01_012_Cp02 : MonoBehaviour
{
	public GameObject zero;
	public GameObject one;
	public static bool CP011202 = false;
	private Image image;

	void Start ()
	{
		this.image = GetComponent<Image> ();
		if (CP011202 == true) {
			Color color = this.image.color;
			color.a = 1.0f;
			this.image.color = color;
		}
	}

	public void ButtonPush ()
	{
		if (Button_0102.active0102 == true) {
			Color color = this.image.color;
			color.a = 1.0f;
			this.image.color = color;
			CP011202 = true;
			Button_0102.active0102 = false;
			zero = GameObject.FindWithTag ("Red");
			one = GameObject.FindWithTag ("Button02");
			SoundManager.Instance.PlaySE (8);
			zero.transform.localPosition = new Vector3 (-500, 0, 0);
			one.transform.localPosition = new Vector3 (-500, 0, 0);
			// Each slot checks all three flags, so whichever slot is filled last plays sound 9.
			if (BG01_012_Cp03.CP011203 && CP011202 && BG01_012_Cp01.CP011201) {
				SoundManager.Instance.PlaySE (9);
			}
		}
	}
}
