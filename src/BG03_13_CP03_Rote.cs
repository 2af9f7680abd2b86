/*
 * Rotates a pentagon and two star pieces around the Z axis, with every angle kept in static fields
 * so that Start can restore them after the objects are recreated. Each press is accepted only once
 * the CP02 gimmick is solved and only before Success is set. It turns the pentagon by -90 degrees
 * and the two pieces by -54 and -18 degrees, and counts the press. The fifth press sets Success
 * and moves the object tagged CP03 to local position zero.
 */
using UnityEngine;

public class BG03_13_CP03_Rote : MonoBehaviour
{
	//五角形
	public static int rot01 = 0;
	/// <summary>
	/// Counts the accepted pentagon presses; it is never reset here.
	/// </summary>
	public static int n_r_01 = 0;
	//星
	public static int rot02 = 0;
	public GameObject zero = null;

	//ほし（つみき↑）
	public static int rot03 = 0;
	public GameObject one = null;
	public GameObject two = null;

	public GameObject Move = null;//移動するマネージャーを入れる
	public GameObject parentObject = null;//親オブジェクトを入れる

	//成功判定
	public static bool Success = false;

	void Start ()
	{
		//回転させるオブジェクトの回転
		one.transform.rotation = Quaternion.Euler (0,0,rot02);
		zero.transform.rotation = Quaternion.Euler (0,0,rot03);
		transform.rotation = Quaternion.Euler (0,0,rot01);
	}

	public void ButtonPush ()
	{
		//クリアしていない&ピストンが成功している
		if (Success == false && BG03_13_CP02_sub.CP031302 == true)
		{
			//効果音
			SoundManager.Instance.PlaySE(18);

			//五角形を回転ー９０・回転数を＋１
			rot01 -= 90;
			n_r_01++;

			//回転数分回転させる
			rot02 -= 54;
			rot03 -= 18;

			//回転させる
			one.transform.rotation = Quaternion.Euler (0,0,rot02);
			zero.transform.rotation = Quaternion.Euler (0,0,rot03);
			transform.rotation = Quaternion.Euler (0,0,rot01);

			//規定数分回っていたら成功判定
			if(n_r_01 == 5)
			{
				Success = true;
				Debug.Log ("Success");
				
				//次のギミックが出現
				two = GameObject.FindWithTag ("CP03");
				two.transform.localPosition = new Vector3 (0, 0f, 0);
				
				//効果音
				SoundManager.Instance.PlaySE(23);
			}

			else
			{
				Success = false;
			}
		}
	}
}
