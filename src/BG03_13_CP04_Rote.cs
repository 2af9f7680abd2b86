/*
 * Drives a second button for the same star pieces as BG03_13_CP03_Rote, writing that class's
 * static angles so both stay in step. Once the CP02 gimmick is solved, each press turns this piece
 * by 90 degrees and the two star pieces by 102 and 34 degrees. It then sets or clears
 * BG03_13_CP03_Rote.Success based on their angles.
 */
using UnityEngine;

public class BG03_13_CP04_Rote : MonoBehaviour
{
	public GameObject zero = null;
	public GameObject one = null;

	//星つみき
	public static int rot04 = 0;
	
	public GameObject Move = null;//移動するマネージャーを入れる
	public GameObject parentObject = null;//親オブジェクトを入れる
	
	void Start ()
	{
		//回転させるオブジェクトの回転
		one.transform.rotation = Quaternion.Euler (0,0,BG03_13_CP03_Rote.rot02);
		zero.transform.rotation = Quaternion.Euler (0,0,BG03_13_CP03_Rote.rot03);
		transform.rotation = Quaternion.Euler (0,0,rot04);
	}
	
	public void ButtonPush ()
	{
		//ピストンが成功している
		if ( BG03_13_CP02_sub.CP031302 == true)
		{
			//効果音
			SoundManager.Instance.PlaySE(18);
			
			//星回転＋９０
			rot04 += 90;
			
			//回転数分回転
			BG03_13_CP03_Rote.rot02 += 102;
			BG03_13_CP03_Rote.rot03 += 34;
			
			//回転させる
			one.transform.rotation = Quaternion.Euler (0,0,BG03_13_CP03_Rote.rot02);
			zero.transform.rotation = Quaternion.Euler (0,0,BG03_13_CP03_Rote.rot03);
			transform.rotation = Quaternion.Euler (0,0,rot04);
			
			//正しい角度だったら成功
			if (((BG03_13_CP03_Rote.rot02 % 360 + 360) % 360 == 270 && (BG03_13_CP03_Rote.rot03 % 360 + 360) % 360 == 90) ||
			    ((BG03_13_CP03_Rote.rot02 % 360 + 360) % 360 == 269 && (BG03_13_CP03_Rote.rot03 % 360 + 360) % 360 == 91) ||
			    ((BG03_13_CP03_Rote.rot02 % 360 + 360) % 360 == 271 && (BG03_13_CP03_Rote.rot03 % 360 + 360) % 360 == 89) )
			{
				BG03_13_CP03_Rote.Success = true;
				Debug.Log ("Success");
				
				//成功音
				SoundManager.Instance.PlaySE(19);
			}

			else
			{
				BG03_13_CP03_Rote.Success = false;
			}

		}
	}
}
