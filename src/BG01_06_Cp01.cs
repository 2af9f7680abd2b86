/*
 * One-time pickup. A tap moves the Button05 object to its local origin, plays sound 2, sets
 * CP010601 and destroys this object. Start destroys it once CP010601 is set.
 */
using UnityEngine;

public class BG01_06_Cp01 : MonoBehaviour
{
	public GameObject parentObject;
	public static bool CP010601 = false;
	GameObject one;

	void Start () {
		if (CP010601 != true)
			CP010601 = false;
		else
			Destroy(this.gameObject);
	}


	public void ButtonPush ()
	{
		one = GameObject.FindWithTag ("Button05");
		one.transform.localPosition = new Vector3 (0, 0, 0);
		SoundManager.Instance.PlaySE(2);
		CP010601 = true;
		Destroy(this.gameObject);
	}

}
