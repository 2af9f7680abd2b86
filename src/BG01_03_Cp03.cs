/*
 * One-time pickup. A tap moves the Button04 object to its local origin, sets CP010303, plays sound
 * 2 and destroys this object. Start destroys it whenever CP010303 is already set.
 */
using UnityEngine;

public class BG01_03_Cp03 : MonoBehaviour
{
	public GameObject parentObject;
	public static bool CP010303 = false;
	GameObject one;

	void Start () {
		if (CP010303 != true)
			CP010303 = false;
		else
			Destroy(this.gameObject);	
	}


	public void ButtonPush ()
	{
		one = GameObject.FindWithTag ("Button04");

		one.transform.localPosition = new Vector3 (0, 0, 0);
		CP010303 = true;
		SoundManager.Instance.PlaySE(2);
		Destroy(this.gameObject);
	}
}
