/*
 * Shows the third digit of the three-digit dial as a UI Image sprite and advances it on each
 * button press. The digit is kept in a static field, so it survives when this object is recreated,
 * and Start redraws the sprite from it. BG03_10_Cp04 reads the field to check the combination.
 * ButtonPush adds one, wraps 10 back to 0, plays a sound and loads the matching sprite from the
 * Sabun resource folder.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG03_10_Cp03 : MonoBehaviour
{
	//ダイヤルの数字を入れる
	public static int countCP3_03 = 0;
	
	public GameObject zero = null;
	public GameObject Move = null;//移動するマネージャーを入れる
	public GameObject parentObject = null;//親オブジェクトを入れる

	/// <summary>
	/// Restores the sprite from the static digit when the object starts. A value outside 0 to 9
	/// matches no case and leaves the current sprite as it is.
	/// </summary>
	void Start ()
	{
		//数字の表示
		//ゼロ
		switch (countCP3_03)
		{
		// Each case loads a sprite by its path under a Resources folder; if that path does not
		// exist, Load returns null and the Image gets a null sprite.
		case 0:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/zero", typeof(Sprite)) as Sprite;
			break;
		case 1:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/one", typeof(Sprite)) as Sprite;
			break;
		case 2:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/two", typeof(Sprite)) as Sprite;
			break;
		case 3:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/three", typeof(Sprite)) as Sprite;
			break;
		case 4:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/four", typeof(Sprite)) as Sprite;
			break;
		case 5:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/five", typeof(Sprite)) as Sprite;
			break;
		case 6:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/six", typeof(Sprite)) as Sprite;
			break;
		case 7:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/seven", typeof(Sprite)) as Sprite;
			break;
		case 8:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/eight", typeof(Sprite)) as Sprite;
			break;
		case 9:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/nine", typeof(Sprite)) as Sprite;
			break;
		}
	}
	
	
	/// <summary>
	/// The increment happens before the wrap check, so a press at 9 gives 10, which is reset to 0
	/// before a sprite is chosen: 6 becomes 7, and 9 becomes 0.
	/// </summary>
	public void ButtonPush ()
	{
		//ボタンを押したら数字が＋１される
		countCP3_03 = countCP3_03 + 1;
		
		//効果音
		SoundManager.Instance.PlaySE(8);
		
		//ゼロ周したら初期化
		if (countCP3_03 == 10)
		{
			countCP3_03 = 0;
		}
		
		//数字の表示
		//ゼロ
		switch (countCP3_03)
		{
		// This is the same digit-to-path mapping as in Start, so a change to the sprite names must
		// be made in both switches.
		case 0:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/zero", typeof(Sprite)) as Sprite;
			break;
		case 1:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/one", typeof(Sprite)) as Sprite;
			break;
		case 2:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/two", typeof(Sprite)) as Sprite;
			break;
		case 3:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/three", typeof(Sprite)) as Sprite;
			break;
		case 4:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/four", typeof(Sprite)) as Sprite;
			break;
		case 5:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/five", typeof(Sprite)) as Sprite;
			break;
		case 6:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/six", typeof(Sprite)) as Sprite;
			break;
		case 7:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/seven", typeof(Sprite)) as Sprite;
			break;
		case 8:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/eight", typeof(Sprite)) as Sprite;
			break;
		case 9:
			GetComponent<Image> ().sprite = Resources.Load ("Sabun/nine", typeof(Sprite)) as Sprite;
			break;
		}

		//メモリを掃除
		System.GC.Collect();
	}
}
