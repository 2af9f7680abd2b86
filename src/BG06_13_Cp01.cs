/*
 * A one-shot button. The first press plays a sound, moves the object tagged Button09 to local
 * origin, records this in a static flag and destroys itself. Start removes the object at once if
 * the flag is already set.
 */
using UnityEngine;

public class BG06_13_Cp01 : MonoBehaviour {

	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public GameObject parentObject;

	public static bool CP0601301 = false;
	// Use this for initialization
	void Start () {
		if (CP0601301) {
				Destroy (gameObject);
		}
	}
	public void ButtonPush()
	{	
		if (!CP0601301) {
			SoundManager.Instance.PlaySE (2);
			zero = GameObject.FindWithTag ("Button09");
			zero.transform.localPosition = new Vector3 (0, 0, 0);
			CP0601301 = true;
			Destroy (gameObject);
		}
	}
}
