/*
 * A one-shot button. The first press plays a sound, moves the object tagged Button07 to local
 * origin, sets a static flag and destroys this object. Once the flag is set, Start destroys any
 * later copy at once.
 */
using UnityEngine;

public class BG06_08_Cp06 : MonoBehaviour {

	public GameObject zero;
	public GameObject one;
	public GameObject two;

	public static bool CP060806 = false;
	public GameObject parentObject;
	// Use this for initialization
	void Start () {
		if (CP060806) {
				Destroy (gameObject);
		}
	}
	public void ButtonPush()
	{	
		if (!CP060806) {
			SoundManager.Instance.PlaySE (2);
			zero = GameObject.FindWithTag ("Button07");
			zero.transform.localPosition = new Vector3 (0, 0, 0);
			CP060806 = true;
			Destroy (gameObject);
		}
	}
}
