/*
 * Sends MoveManager to stage 30 by writing its static Stage, starting its "Move" coroutine by name
 * and destroying the current object tagged "BG".
 */
using UnityEngine;

public class BG05_00_Cp30 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject Move;
    public GameObject parentObject;


    public void ButtonPush()
    {
        Move = GameObject.FindWithTag("MoveManager");
        zero = GameObject.FindWithTag("BG");
        MoveManager.Stage = 30;
        Move.GetComponent<MoveManager>().StartCoroutine("Move");
        Destroy(zero);
    }
}
