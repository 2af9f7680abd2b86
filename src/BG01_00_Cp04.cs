/*
 * On tap, sets MoveManager.Stage to 7, starts the Move coroutine on the MoveManager-tagged object
 * and destroys the BG background.
 */
using UnityEngine;

public class BG01_00_Cp04 : MonoBehaviour
{

	public GameObject zero;
	public GameObject Move;
	public GameObject parentObject;

	void Start ()
    {
	}

	public void ButtonPush ()
	{
		Move = GameObject.FindWithTag ("MoveManager");
		zero = GameObject.FindWithTag ("BG");

		MoveManager.Stage = 7;
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
		Destroy (zero);
	}
}
