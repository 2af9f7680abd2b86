/*
 * Swaps which of the "CP01" and "CP02" objects stands at this object's local position, parking the
 * other at x -500. The static CP0702901 records the state: false puts CP01 in place, true puts
 * CP02.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_029_Cp01 : MonoBehaviour {
	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public GameObject parentObject;

	public static bool CP0702901 = false;

	// Use this for initialization
	void Start () {
		// Start rebuilds the layout from the static flag, so the chosen state survives this object
		// being recreated.
		if(CP0702901 == true) {
		zero = GameObject.FindWithTag("CP02");
		zero.transform.localPosition = this.transform.localPosition;
		one = GameObject.FindWithTag("CP01");
		one.transform.localPosition = new Vector3(-500.0f, 0.0f, 0.0f);
		}else {
			zero = GameObject.FindWithTag("CP02");
			zero.transform.localPosition = new Vector3(-500.0f, 0.0f, 0.0f);
			one = GameObject.FindWithTag("CP01");
			one.transform.localPosition = this.transform.localPosition;
		}
	}

	public void ButtonPush(){
		// Each press flips the flag and swaps the two objects, playing the same sound in both
		// directions.
		if (CP0702901 == false) {
			SoundManager.Instance.PlaySE (47);
			CP0702901 = true;
			zero = GameObject.FindWithTag("CP02");
			zero.transform.localPosition = this.transform.localPosition;
			one = GameObject.FindWithTag("CP01");
			one.transform.localPosition = new Vector3(-500.0f, 0.0f, 0.0f);
		} else if (CP0702901 == true) {
			SoundManager.Instance.PlaySE (47);
			CP0702901 = false;
			zero = GameObject.FindWithTag("CP02");
			zero.transform.localPosition = new Vector3(-500.0f, 0.0f, 0.0f);
			one = GameObject.FindWithTag("CP01");
			one.transform.localPosition = this.transform.localPosition;
		}
	}
}
