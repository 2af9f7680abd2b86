/*
 * Plays sound 20, then sends MoveManager to stage 11 by setting its static Stage, starting its
 * "Move" coroutine by name and destroying the current "BG" object.
 */
using UnityEngine;

public class BG05_10_Cp01 : MonoBehaviour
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
        SoundManager.Instance.PlaySE(20);
        Move = GameObject.FindWithTag("MoveManager");
        zero = GameObject.FindWithTag("BG");
        // Set before StartCoroutine, which runs the coroutine at once up to its first yield.
        MoveManager.Stage = 11;
        Move.GetComponent<MoveManager>().StartCoroutine("Move");
        Destroy(zero);
    }
}
