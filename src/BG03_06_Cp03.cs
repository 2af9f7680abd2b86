/*
 * Leaves the current screen: a press sets MoveManager.Stage to 10, starts the MoveManager's "Move"
 * coroutine by name and destroys the "BG" object.
 */
using UnityEngine;

public class BG03_06_Cp03 : MonoBehaviour {
	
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
		
		// Set before StartCoroutine, because a coroutine runs up to its first yield inside that
		// call.
		MoveManager.Stage = 10;
		
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
		Destroy (zero);
	}
}
