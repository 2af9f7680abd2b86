/*
 * One-time pickup. A tap moves the Button02 object to its local origin, sets CP010501, plays sound
 * 2 and destroys this object. Start destroys it once CP010501 is set.
 */
using UnityEngine;

public class BG01_05_Cp01 : MonoBehaviour
{
	public GameObject parentObject;
	public static bool CP010501 = false;
	GameObject one;

	void Start () {
		if (CP010501 != true)
			CP010501 = false;
		else
			Destroy(this.gameObject);
	}


	public void ButtonPush ()
	{
		one = GameObject.FindWithTag ("Button02");

		one.transform.localPosition = new Vector3 (0, 0, 0);
		CP010501 = true;
		SoundManager.Instance.PlaySE(2);
		Destroy(this.gameObject);
	}

}
