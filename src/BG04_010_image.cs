/*
 * Destroys this object when it starts unless BG04_13_Cp02.CP041302 is true.
 */
using UnityEngine;

public class BG04_010_image : MonoBehaviour
{
	void Start ()
	{
		//ろくろが成功していなかったら削除
		if (BG04_13_Cp02.CP041302 == false)
		{
			Destroy (gameObject);
		}
	}
}
