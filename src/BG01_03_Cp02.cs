/*
 * On tap, sets MoveManager.Stage to 9, starts Move on the MoveManager-tagged object and destroys
 * the BG-tagged background, with no sound.
 */
using UnityEngine;

public class BG01_03_Cp02 : MonoBehaviour
{

    public GameObject zero;
    public GameObject Move;
    public GameObject parentObject;

	void Start () {
	
    }


    public void ButtonPush()
    {
		Move = GameObject.FindWithTag ("MoveManager");
		zero = GameObject.FindWithTag ("BG");

		MoveManager.Stage = 9;
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
        Destroy(zero);
	}
}
