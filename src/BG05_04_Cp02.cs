/*
 * Plays sound 37, then sends MoveManager to stage 24 by setting its static Stage, starting its
 * "Move" coroutine by name and destroying the current "BG" object.
 */
using UnityEngine;

public class BG05_04_Cp02 : MonoBehaviour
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
        SoundManager.Instance.PlaySE(37);
        Move = GameObject.FindWithTag("MoveManager");
        zero = GameObject.FindWithTag("BG");
        // Set before StartCoroutine, which runs the coroutine at once up to its first yield.
        MoveManager.Stage = 24;
        Move.GetComponent<MoveManager>().StartCoroutine("Move");
        Destroy(zero);
    }
}
