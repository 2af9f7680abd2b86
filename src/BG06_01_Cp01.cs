/*
 * Sends play to stage 1 through the MoveManager's Move coroutine and then destroys its own object.
 * This happens on a press while Button_0606.active0606 is true, or straight away in Start once the
 * static CP060101 has been set.
 */
using UnityEngine;

public class BG06_01_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject Move;
    public GameObject parentObject;
    public static bool CP060101 = false;
    void Start()
    {
        if (CP060101)
        {
            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");
            MoveManager.Stage = 1;
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        // Because the flag is static, this press path runs at most once. Later instances take the
        // Start branch instead and move on at once.
        if (!CP060101 && Button_0606.active0606)
        {
            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");
            SoundManager.Instance.PlaySE(42);
            CP060101 = true;
            MoveManager.Stage = 1;
            Move.GetComponent<MoveManager>().StartCoroutine("Move");

            Destroy(gameObject);
        }
    }
}
