/*
 * Entry to Stage 4 depends on Button_0101.active0101. When it is set, a tap plays sound 3, starts
 * Move and records CP010201. Otherwise sound 4 plays and nothing moves.
 */
using UnityEngine;

public class BG01_02_Cp01 : MonoBehaviour
{

	public GameObject zero;
	public GameObject Move;
	public GameObject parentObject;

	//初回起動時の判断
	public static bool CP010201 = false;


	void Start ()
	{
		// CP010201 is static, so it outlives this object, and later loads go straight to Stage 4.
		if (CP010201 == true) {
			Move = GameObject.FindWithTag ("MoveManager");
			zero = GameObject.FindWithTag ("BG");

			MoveManager.Stage = 4;
			Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
			Destroy (zero);

		}
	}


	public void ButtonPush ()
	{

		if (Button_0101.active0101 == true) {
			Move = GameObject.FindWithTag ("MoveManager");
			zero = GameObject.FindWithTag ("BG");
			SoundManager.Instance.PlaySE (3);
			MoveManager.Stage = 4;
			Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
			CP010201 = true;
		} else {
			SoundManager.Instance.PlaySE (4);
		}
	}
}
