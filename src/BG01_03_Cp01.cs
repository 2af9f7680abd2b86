/*
 * On tap, sets MoveManager.Stage to 8, plays sound 6, starts Move on the MoveManager-tagged object
 * and destroys the BG-tagged background.
 */
using UnityEngine;

public class BG01_03_Cp01 : MonoBehaviour {

    public GameObject zero;
    public GameObject Move;
    public GameObject parentObject;

    void Start ()
    {
	}


	public void ButtonPush ()
    {
        Move = GameObject.FindWithTag("MoveManager");
        zero = GameObject.FindWithTag("BG");

        MoveManager.Stage = 8;
		SoundManager.Instance.PlaySE (6);
		Move.GetComponent<MoveManager>().StartCoroutine("Move");
        Destroy(zero);
    }
}
