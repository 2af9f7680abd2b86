/*
 * Leaves the current screen: a press sets MoveManager.Stage to 5, starts the MoveManager's "Move"
 * coroutine by name and destroys the "BG" object.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG03_01_Cp04 : MonoBehaviour {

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



		MoveManager.Stage = 5;


		// The coroutine is found by its method name at runtime, so any rename of Move must be
		// matched here.
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
		Destroy (zero);
	}
}
