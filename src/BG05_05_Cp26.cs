/*
 * Sends MoveManager to stage 26 by writing its static Stage, starting its "Move" coroutine by name
 * and destroying the current object tagged "BG".
 */
using UnityEngine;

public class BG05_05_Cp26 : MonoBehaviour
{
    public GameObject zero;
    public GameObject Move;
    public GameObject parentObject;

    [SerializeField] private GameObject hogePrefab;
    // Start is called before the first frame update
    void Start()
    {

    }

    public void ButtonPush()
    {
        Move = GameObject.FindWithTag("MoveManager");
        zero = GameObject.FindWithTag("BG");
        // Must precede StartCoroutine, which runs the coroutine at once up to its first yield.
        MoveManager.Stage = 26;
        Move.GetComponent<MoveManager>().StartCoroutine("Move");
        Destroy(zero);
    }
}
