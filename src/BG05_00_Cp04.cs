/*
 * Sends MoveManager to stage 4 by writing its static Stage, starting its "Move" coroutine by name
 * and destroying the current object tagged "BG".
 */
using UnityEngine;

public class BG05_00_Cp04 : MonoBehaviour
{
    public GameObject zero;
    public GameObject Move;
    public GameObject parentObject;

    // Start is called before the first frame update
    void Start()
    {

    }

    public void ButtonPush()
    {
        Move = GameObject.FindWithTag("MoveManager");
        zero = GameObject.FindWithTag("BG");
        // StartCoroutine runs the coroutine at once up to its first yield, so Stage must be
        // written first.
        MoveManager.Stage = 4;
        Move.GetComponent<MoveManager>().StartCoroutine("Move");
        Destroy(zero);
    }
}
