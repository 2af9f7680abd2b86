/*
 * On tap, sets the shared MoveManager.Stage to 2, then starts Move on the MoveManager-tagged
 * object and destroys the current BG-tagged background.
 */
using UnityEngine;

public class BG01_00_Cp02 : MonoBehaviour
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

		MoveManager.Stage = 2;
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
		Destroy (zero);


	}
}
