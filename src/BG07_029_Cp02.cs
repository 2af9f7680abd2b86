/*
 * One-shot button whose static CP0702902 outlives the object: once pressed, later Start calls
 * destroy it; the press itself moves "Button04" to local origin and destroys this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_029_Cp02 : MonoBehaviour {
	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public GameObject parentObject;

	public static bool CP0702902 = false;

	// Use this for initialization
	void Start () {
		if (CP0702902 == true) {
			Destroy (this.gameObject);
		}
	}

	public void ButtonPush(){
		if (CP0702902 == false) {
			SoundManager.Instance.PlaySE (2);
			zero = GameObject.FindWithTag ("Button04");
			zero.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);
			CP0702902 = true;
			Destroy (this.gameObject);
		} 
	}
}
