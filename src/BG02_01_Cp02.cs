/*
 * Replaces the stage background when pressed: it finds the "BG" and "Canvas" objects, spawns
 * stageBG02_04 under the canvas, sets the shared stage to 4, then destroys the old background.
 */
using UnityEngine;

public class BG02_01_Cp02 : MonoBehaviour {

	//インスペクターから値を入れる
	public GameObject zero;
	public GameObject parentObject;

	// Use this for initialization
	void Start () {

	}

	public void ButtonPush () {

		//オブジェクト取得
		zero = GameObject.FindWithTag("BG");
		parentObject = GameObject.FindWithTag("Canvas");

		//プレハブ取得
		GameObject prefab = (GameObject)Resources.Load ("Prefabs/stageBG02_04");

		//BGに使ったオブジェクトを消す
		MoveManager.Stage = 4;

		//新しいオブジェクトを生成
		GameObject instance = Instantiate (prefab);

		//インスタンスを指定した親オブジェクトの子に設定する（falseなので親に合わせたポジションになる）
		instance.transform.SetParent(parentObject.transform, false);

		// Destroy is deferred to the end of the frame, so the old and new backgrounds exist
		// together until this frame finishes.
		Destroy(zero);

	}
}
