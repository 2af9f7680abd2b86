/*
 * One-time pickup. A tap moves the Button03 object to its local origin, sets CP010901, plays sound
 * 2 and destroys this object. Start destroys it once CP010901 is set.
 */
using UnityEngine;

public class BG01_09_Cp01 : MonoBehaviour
{
	public GameObject parentObject;
	public static bool CP010901 = false;
	GameObject one;

	void Start () {
		if (CP010901 != true)
			CP010901 = false;
		else
			Destroy(this.gameObject);
	}


	public void ButtonPush ()
	{
		one = GameObject.FindWithTag ("Button03");
		one.transform.localPosition = new Vector3 (0, 0, 0);
		CP010901 = true;
		SoundManager.Instance.PlaySE(2);
		Destroy(this.gameObject);
	}

}
