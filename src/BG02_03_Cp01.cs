/*
 * Drives a three-hit crack sequence kept in the shared Button_0206.count. Start shows the crack
 * sprite for the stored count, so progress survives a rebuild. Each press while active0206 is set
 * advances the count and plays sound. At a count of 4, or 3 while inactive, the background is
 * replaced by stageBG02_05 and the stage is set to 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG02_03_Cp01 : MonoBehaviour {

	//インスペクターから値を入れる
	public GameObject zero;
	public GameObject one;
	public GameObject parentObject;

	void Start ()
	{
		// Counts 3 and 4 both show the last crack image. Any other value leaves the sprite as
		// authored.
		switch( Button_0206.count )
		{

		case 0:
			one.GetComponent<Image> ().sprite = Resources.Load ("Sabun/stage02_ヒビ差分_0000" , typeof(Sprite) ) as Sprite;
			break;

		case 1:
			one.GetComponent<Image> ().sprite = Resources.Load ("Sabun/stage02_ヒビ差分_0001" , typeof(Sprite) ) as Sprite;
			break;

		case 2:
			one.GetComponent<Image> ().sprite = Resources.Load ("Sabun/stage02_ヒビ差分_0002" , typeof(Sprite) ) as Sprite;
			break;

		case 3:
			one.GetComponent<Image> ().sprite = Resources.Load ("Sabun/stage02_ヒビ差分_0003" , typeof(Sprite) ) as Sprite;
			break;

		case 4:
			one.GetComponent<Image> ().sprite = Resources.Load ("Sabun/stage02_ヒビ差分_0003" , typeof(Sprite) ) as Sprite;
			break;

		}
		
	}

	public void ButtonPush ()
	{


		//ボタンを押したとき画像を切り替えながらCP04に遷移する
		if ( Button_0206.active0206 ) {

			// Trace from 0: the first three presses give counts 1, 2 and 3 with images 0001 to
			// 0003. The fourth press only raises 3 to 4, which triggers the switch below. If the
			// count is already 4, it drops back to 3 and this press does not switch.
			switch( Button_0206.count )
			{
			
			case 0:
				SoundManager.Instance.PlaySE (12);
				one.GetComponent<Image> ().sprite = Resources.Load ("Sabun/stage02_ヒビ差分_0001" , typeof(Sprite) ) as Sprite;
				Button_0206.count ++;
				break;

			case 1:
				SoundManager.Instance.PlaySE (12);
				one.GetComponent<Image> ().sprite = Resources.Load ("Sabun/stage02_ヒビ差分_0002" , typeof(Sprite) ) as Sprite;
				Button_0206.count ++;
				break;

			case 2:
				SoundManager.Instance.PlaySE (12);
				// Sound 13 plays only on the third hit, together with the usual hit sound 12.
				SoundManager.Instance.PlaySE (13);
				one.GetComponent<Image> ().sprite = Resources.Load ("Sabun/stage02_ヒビ差分_0003" , typeof(Sprite) ) as Sprite;
				Button_0206.count ++;
				break;

			case 3:
				Button_0206.count ++;
				break;
			case 4:
				Button_0206.count --;
				break;

			}

			//countの値が maxに到達したらStage05に移管する
			if (Button_0206.count >= 4 ){


				zero = GameObject.FindWithTag("BG");
				parentObject = GameObject.FindWithTag("Canvas");

				//プレハブ取得
				GameObject prefab = (GameObject)Resources.Load ("Prefabs/stageBG02_05");

				//BGに使ったオブジェクトを消す
				MoveManager.Stage = 5;

				//新しいオブジェクトを生成
				GameObject instance = Instantiate (prefab);

				//インスタンスを指定した親オブジェクトの子に設定する（falseなので親に合わせたポジションになる）
				instance.transform.SetParent(parentObject.transform, false);


				Destroy(zero);

			}
		}

		else if (Button_0206.count >= 3 ) {


				zero = GameObject.FindWithTag("BG");
				parentObject = GameObject.FindWithTag("Canvas");

			//プレハブ取得
			GameObject prefab = (GameObject)Resources.Load ("Prefabs/stageBG02_05");

			//BGに使ったオブジェクトを消す
			MoveManager.Stage = 5;

			//新しいオブジェクトを生成
			GameObject instance = Instantiate (prefab);

			//インスタンスを指定した親オブジェクトの子に設定する（falseなので親に合わせたポジションになる）
			instance.transform.SetParent(parentObject.transform, false);


			Destroy(zero);

		}


	}
}
