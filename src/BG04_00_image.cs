/*
 * Destroys this object when it starts if BG04_13_Cp01.CP041301 is true.
 */
using UnityEngine;

public class BG04_00_image : MonoBehaviour
{
	void Start ()
	{
		//ピストンが成功していたら削除
		if (BG04_13_Cp01.CP041301 == true)
		{
			Destroy (gameObject);
		}
	}
}
