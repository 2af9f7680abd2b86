/*
 * Displays a single digit on the attached UI Image and cycles it upward on each button press, with
 * nine followed by zero. The digit is stored in a public static counter, so it lives longer than
 * this object. Start draws the image for the current value when the object appears. ButtonPush
 * increments the counter, wraps 10 to 0, and loads the matching sprite by name from the Sabun
 * folder under Resources.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_15_Cp03 : MonoBehaviour {

	public GameObject zero;
	public GameObject Move;
	int n = 0;

	/// <summary>
	/// Shared digit, held in 0–9 by ButtonPush. A value set outside that range matches no case, so
	/// no sprite is loaded.
	/// </summary>
	public static int countCP6_15_03 = 0;
	public GameObject parentObject;
	// Use this for initialization
	void Start () {
		// Shows the saved digit again whenever this object is created, rather than the Image's
		// default sprite.
		switch (countCP6_15_03)
		{

		case 0:
			GetComponent<Image>().sprite = Resources.Load("Sabun/zero", typeof(Sprite)) as Sprite;
			break;
		case 1:
			GetComponent<Image>().sprite = Resources.Load("Sabun/one", typeof(Sprite)) as Sprite;
			break;
		case 2:
			GetComponent<Image>().sprite = Resources.Load("Sabun/two", typeof(Sprite)) as Sprite;
			break;
		case 3:
			GetComponent<Image>().sprite = Resources.Load("Sabun/three", typeof(Sprite)) as Sprite;
			break;
		case 4:
			GetComponent<Image>().sprite = Resources.Load("Sabun/four", typeof(Sprite)) as Sprite;
			break;
		case 5:
			GetComponent<Image>().sprite = Resources.Load("Sabun/five", typeof(Sprite)) as Sprite;
			break;
		case 6:
			GetComponent<Image>().sprite = Resources.Load("Sabun/six", typeof(Sprite)) as Sprite;
			break;
		case 7:
			GetComponent<Image>().sprite = Resources.Load("Sabun/seven", typeof(Sprite)) as Sprite;
			break;
		case 8:
			GetComponent<Image>().sprite = Resources.Load("Sabun/eight", typeof(Sprite)) as Sprite;
			break;
		case 9:
			GetComponent<Image>().sprite = Resources.Load("Sabun/nine", typeof(Sprite)) as Sprite;
			break;
		}
	}

	public void ButtonPush()
	{
		// The counter is raised first and wrapped second: 9 becomes 10, which is reset to 0, so
		// the zero sprite is loaded.
		countCP6_15_03++;
		SoundManager.Instance.PlaySE(8);
		if (countCP6_15_03 == 10)
		{
			countCP6_15_03 = 0;
		}
		switch (countCP6_15_03)
		{

		case 0:
			GetComponent<Image>().sprite = Resources.Load("Sabun/zero", typeof(Sprite)) as Sprite;
			break;
		case 1:
			GetComponent<Image>().sprite = Resources.Load("Sabun/one", typeof(Sprite)) as Sprite;
			break;
		case 2:
			GetComponent<Image>().sprite = Resources.Load("Sabun/two", typeof(Sprite)) as Sprite;
			break;
		case 3:
			GetComponent<Image>().sprite = Resources.Load("Sabun/three", typeof(Sprite)) as Sprite;
			break;
		case 4:
			GetComponent<Image>().sprite = Resources.Load("Sabun/four", typeof(Sprite)) as Sprite;
			break;
		case 5:
			GetComponent<Image>().sprite = Resources.Load("Sabun/five", typeof(Sprite)) as Sprite;
			break;
		case 6:
			GetComponent<Image>().sprite = Resources.Load("Sabun/six", typeof(Sprite)) as Sprite;
			break;
		case 7:
			GetComponent<Image>().sprite = Resources.Load("Sabun/seven", typeof(Sprite)) as Sprite;
			break;
		case 8:
			GetComponent<Image>().sprite = Resources.Load("Sabun/eight", typeof(Sprite)) as Sprite;
			break;
		case 9:
			GetComponent<Image>().sprite = Resources.Load("Sabun/nine", typeof(Sprite)) as Sprite;
			break;
		}
		System.GC.Collect ();
	}

}
