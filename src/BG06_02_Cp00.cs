/*
 * In Start, if the static flags of BG06_02_Cp02, Cp03 and Cp04 are all set, sets the stage to 25,
 * starts the Move coroutine and destroys the BG-tagged object. Its own CP060202 is a separate
 * field that is not read here.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_02_Cp00 : MonoBehaviour {

    public GameObject zero;
    public GameObject one;
    public GameObject Move;
    private Image image;
    public static bool CP060202 = false;
    // Use this for initialization
    void Start ()
    {

        if (BG06_02_Cp02.CP060202 && BG06_02_Cp03.CP060203 && BG06_02_Cp04.CP060204)
        {
            zero =GameObject.FindWithTag("BG");

            Move = GameObject.FindWithTag("MoveManager");
            MoveManager.Stage = 25;
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
            Destroy(zero);
        }
    }

}
