/*
 * On tap, sets MoveManager.Stage to 5, starts Move on the MoveManager-tagged object, destroys the
 * BG-tagged background and then plays sound 5.
 */
using UnityEngine;

public class BG01_04_Cp01 : MonoBehaviour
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

		MoveManager.Stage = 5;
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
		Destroy (zero);
		SoundManager.Instance.PlaySE (5);
	}
}
