/*
 * Leaves the current screen: a press sets MoveManager.Stage to 7, plays sound 14, starts the
 * MoveManager's "Move" coroutine and destroys the "BG" object.
 */
using UnityEngine;

public class BG03_05_Cp02 : MonoBehaviour {

	//インスペクターから値を入れる
	public GameObject zero;
	public GameObject Move;
	public GameObject parentObject;

	// Use this for initialization
	void Start () {
	}
	
	public void ButtonPush () {
		
		Move = GameObject.FindWithTag ("MoveManager");
		zero = GameObject.FindWithTag ( "BG" );

		MoveManager.Stage = 7;

		SoundManager.Instance.PlaySE (14);

		// The coroutine is found by its method name at runtime, so any rename of Move must be
		// matched here.
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
		Destroy (zero);
	}
}
