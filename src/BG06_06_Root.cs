/*
 * In Awake, which runs before Start, moves the object tagged puzzle to its parent's origin.
 */
using UnityEngine;

public class BG06_06_Root : MonoBehaviour
{

    public GameObject zero;
    public GameObject one;
    public GameObject two;
    // Use this for initialization


    void Awake()
    {
        zero = GameObject.FindWithTag("puzzle");

        // Transformを使う場合
        zero.transform.localPosition = new Vector3(0, 0, 0);
    }
}
