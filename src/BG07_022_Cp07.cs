/*
 * Cycles one of five counters that BG07_022_Cp10 reads together, showing the value as one of eight
 * sprites under the Resources path Sabun/stage7_s. The value lives in the static countCP7_022_07,
 * starting at 2, so it outlives this object: Start redraws the stored value and each ButtonPush
 * advances it, wrapping at 8, then redraws.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// BG07 022 cp07.
/// BG07の、022の番号のコネクタが描かれている背景と書き換わるオブジェクトの操作説明。
/// あらかじめcountCP7_022_07に、[0～7]の初期値を設定してある。
/// 起動したらSpriteをロードして初期値を表示。
/// Buttonにコンポーネント追加。
/// ボタンが押されたら、増加させて、[0～7]までしか増加しない条件文追加
/// 条件文満たしたらSpriteを指定して表示。
/// </summary>
public class BG07_022_Cp07 : MonoBehaviour {
	public GameObject zero;
	public GameObject Move;

	private int n;

	public GameObject parentObject;

	//　BG07_022_Cp10で参照。
	public static int countCP7_022_07 = 2;
	
	//　Spriteの読み込み。fileNameにファイルパスを入力。spriteNameにSprite名を入力してもらう。
	public static Sprite Load(string fileName, string spriteName) {
		// LoadAll returns every sprite under the path, and Array.Find picks the first whose name
		// matches exactly; with no match it returns null and the Image is left without a sprite.
		var objs = Resources.LoadAll<Sprite> (fileName);
		return System.Array.Find (objs, (sprite) => sprite.name.Equals (spriteName));
	}

	// Use this for initialization
	void Start () {
			// Only 0 to 7 have cases; any other stored value leaves the Image's current sprite
			// unchanged.
			switch(countCP7_022_07){
			case 0:
				GetComponent<Image>().sprite = Load ("Sabun/stage7_s", "stage7_s_0");
				break;
			case 1:
				GetComponent<Image>().sprite = Load ("Sabun/stage7_s", "stage7_s_1");
				break;
			case 2:
				GetComponent<Image>().sprite = Load ("Sabun/stage7_s", "stage7_s_2");
				break;
			case 3:
				GetComponent<Image>().sprite = Load ("Sabun/stage7_s", "stage7_s_3");
				break;
			case 4:
				GetComponent<Image>().sprite = Load ("Sabun/stage7_s", "stage7_s_4");
				break;
			case 5:
				GetComponent<Image>().sprite = Load ("Sabun/stage7_s", "stage7_s_5");
				break;
			case 6:
				GetComponent<Image>().sprite = Load ("Sabun/stage7_s", "stage7_s_6");
				break;
			case 7:
				GetComponent<Image>().sprite = Load ("Sabun/stage7_s", "stage7_s_7");
				break;
			}
	}

	/// <summary>
	/// Buttons the push.
	/// まず、countCP7_022_07回数を+1し、SE再生。
	/// 回数が8になったら0に戻す。
	/// 回数に応じてSpriteの指定。
	/// </summary>
	public void ButtonPush(){
				// Increment, then wrap: a count of 7 becomes 8, is reset to 0 and shows
				// stage7_s_0, so pushes keep the value in 0 to 7.
				countCP7_022_07 += 1;
				SoundManager.Instance.PlaySE (8);
				if (countCP7_022_07 == 8) {
					countCP7_022_07 = 0;
				}
				switch (countCP7_022_07) {
				case 0:
			GetComponent<Image> ().sprite = Load ("Sabun/stage7_s", "stage7_s_0");
					break;
				case 1:
			GetComponent<Image> ().sprite = Load ("Sabun/stage7_s", "stage7_s_1");
					break;
				case 2:
			GetComponent<Image> ().sprite = Load ("Sabun/stage7_s", "stage7_s_2");
					break;
				case 3:
			GetComponent<Image> ().sprite = Load ("Sabun/stage7_s", "stage7_s_3");
					break;
				case 4:
			GetComponent<Image> ().sprite = Load ("Sabun/stage7_s", "stage7_s_4");
					break;
				case 5:
			GetComponent<Image> ().sprite = Load ("Sabun/stage7_s", "stage7_s_5");
					break;
				case 6:
			GetComponent<Image> ().sprite = Load ("Sabun/stage7_s", "stage7_s_6");
					break;
				case 7:
			GetComponent<Image> ().sprite = Load ("Sabun/stage7_s", "stage7_s_7");
					break;
				}
		
				System.GC.Collect ();
	}
}
