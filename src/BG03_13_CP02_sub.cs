/*
 * Keeps the solved state of a gimmick in a static flag, so the state lasts when scene objects are
 * recreated. When solved, the object tagged CP02 takes this object's place, and this object,
 * Button04 and Red are moved out to x = -500. Start repeats that layout if the gimmick is already
 * solved. ButtonPush solves it only while Button_0304.active0304 is true.
 */
using UnityEngine;

public class BG03_13_CP02_sub : MonoBehaviour
{
	public GameObject zero = null;
	public GameObject one = null;
	public GameObject red = null;

	//どのシーンでもこのギミックが解かれているかどうかを入れておく(初期化されないように)
	public static bool CP031302 = false;

	void Start ()
	{
		// These lookups run only in Start, and ButtonPush depends on them having been found.
		zero = GameObject.FindWithTag ("CP02");
		one = GameObject.FindWithTag ("Button04");
		red = GameObject.FindWithTag ("Red");

		//解かれていたら最初から入っているオブジェクトを削除して、ギミックのオブジェクトを表示
		if (CP031302)
		{
			// The position is copied before this object moves away; in the other order, CP02 would
			// also land at x = -500.
			zero.transform.localPosition = transform.localPosition;
			transform.localPosition = new Vector3(-500f, 0,0);
			one.transform.localPosition = new Vector3(-500f, 0,0);
			red.transform.localPosition = new Vector3(-500f, 0,0);
		}
	}

	
	public void ButtonPush ()
	{
		//条件（ランプがオンになっている、まだ解かれていない）で調べる
		if (Button_0304.active0304 && CP031302 == false)
		{
			CP031302 = true;
			zero.transform.localPosition = transform.localPosition;
			transform.localPosition = new Vector3(-500f, 0,0);
			one.transform.localPosition = new Vector3(-500f, 0,0);
			red.transform.localPosition = new Vector3(-500f, 0,0);
			
			//効果音
			SoundManager.Instance.PlaySE(17);
		}
	}
}
