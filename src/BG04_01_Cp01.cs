/*
 * When its button is pressed, sets MoveManager.Stage to 25, starts the Move coroutine by name on
 * the object tagged MoveManager, and destroys the current object tagged BG.
 */
using UnityEngine;

public class BG04_01_Cp01 : MonoBehaviour
{
	public GameObject zero = null;
	public GameObject Move = null;//移動するマネージャーを入れる
	public GameObject parentObject = null;//親オブジェクトを入れる

	void Start ()
	{
	
	}
	
	public void ButtonPush ()
	{
		//移動するマネージャーを取得する
		Move = GameObject.FindWithTag ("MoveManager");
		
		//今の背景を取得する
		zero = GameObject.FindWithTag ("BG");
		
		MoveManager.Stage = 25;
		
		//移動
		Move.GetComponent<MoveManager>().StartCoroutine ("Move");
		
		//いままでの背景を削除
		Destroy (zero);
	}
}
