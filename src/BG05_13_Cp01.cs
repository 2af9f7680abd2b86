/*
 * Jumps to stage 14 when pressed: it finds the objects tagged MoveManager and BG, sets
 * MoveManager.Stage, starts the Move coroutine by name and destroys the BG object.
 */
using UnityEngine;

public class BG05_13_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject Move;
    public GameObject parentObject;

    void Start()
    {
        
    }

    public void ButtonPush()
    {
        Move = GameObject.FindWithTag("MoveManager");
        zero = GameObject.FindWithTag("BG");
        MoveManager.Stage = 14;
        Move.GetComponent<MoveManager>().StartCoroutine("Move");
        Destroy(zero);
    }
}
