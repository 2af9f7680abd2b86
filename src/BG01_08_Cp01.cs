/*
 * One-time pickup. A tap moves the Button01 object to its local origin, sets CP010801, plays sound
 * 2 and destroys this object. Start destroys it once CP010801 is set.
 */
using UnityEngine;

public class BG01_08_Cp01 : MonoBehaviour
{
	public GameObject parentObject;
	public static bool CP010801 = false;
	GameObject one;

	void Start () {
		if (CP010801 != true)
			CP010801 = false;
		else
			Destroy(this.gameObject);
	}


	public void ButtonPush ()
	{
		one = GameObject.FindWithTag ("Button01");
		one.transform.localPosition = new Vector3 (0, 0, 0);
		CP010801 = true;
		SoundManager.Instance.PlaySE(2);
		Destroy(this.gameObject);
	}

}
