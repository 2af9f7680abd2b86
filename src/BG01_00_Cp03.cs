/*
 * On tap, sets MoveManager.Stage to 3 and starts Move on the MoveManager-tagged object, then
 * destroys the BG-tagged background, which Unity carries out at frame end.
 */
using UnityEngine;

public class BG01_00_Cp03 : MonoBehaviour
{

	public GameObject zero;
	public GameObject Move;
	public GameObject parentObject;

	[SerializeField]
	GameObject hogePrefab;

	void Start ()
    {
	}

	public void ButtonPush ()
	{
		Move = GameObject.FindWithTag ("MoveManager");
		zero = GameObject.FindWithTag ("BG");

		MoveManager.Stage = 3;
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
		Destroy (zero);
	}
}
