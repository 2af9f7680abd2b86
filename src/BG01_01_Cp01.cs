/*
 * On tap, sets MoveManager.Stage to 11, plays sound 7, starts the Move coroutine on the
 * MoveManager-tagged object and destroys the BG background.
 */
using UnityEngine;

public class BG01_01_Cp01 : MonoBehaviour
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

		MoveManager.Stage = 11;
		SoundManager.Instance.PlaySE (7);
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
		Destroy (zero);

	}
}
