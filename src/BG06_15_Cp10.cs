/*
 * On a button press, checks the nine shared digit counters of BG06_15_Cp01 through BG06_15_Cp09
 * against two fixed combinations. On a match it sets CP6_15_10, sets MoveManager.Stage to 13,
 * plays a sound, starts the "Move" coroutine on the object tagged "MoveManager", and destroys the
 * object tagged "BG".
 */
using UnityEngine;

public class BG06_15_Cp10 : MonoBehaviour
{
    public GameObject zero;
    public GameObject Move;
    public GameObject parentObject;

    /// <summary>
    /// Static flag set when a combination matches; nothing in this class clears it again.
    /// </summary>
    public static bool CP6_15_10 = false;

    void Start()
    {
    }

    public void ButtonPush()
    {
        if (BG06_15_Cp01.countCP6_15_01 == 7 && BG06_15_Cp02.countCP6_15_02 == 3 && BG06_15_Cp03.countCP6_15_03 == 2 && BG06_15_Cp04.countCP6_15_04 == 3 && BG06_15_Cp05.countCP6_15_05 == 4 && BG06_15_Cp06.countCP6_15_06 == 9 && BG06_15_Cp07.countCP6_15_07 == 3 && BG06_15_Cp08.countCP6_15_08 == 8 && BG06_15_Cp09.countCP6_15_09 == 9)
        {
            CP6_15_10 = true;

            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");

            MoveManager.Stage = 13;
            SoundManager.Instance.PlaySE(15);

            Move.GetComponent<MoveManager>().StartCoroutine("Move");

            Destroy(zero);
        }

        // This combination requires a different value for BG06_15_Cp02 than the one above (2
        // instead of 3), so at most one of the two blocks runs on a press.
        if (BG06_15_Cp01.countCP6_15_01 == 7 && BG06_15_Cp02.countCP6_15_02 == 2 && BG06_15_Cp03.countCP6_15_03 == 3 && BG06_15_Cp04.countCP6_15_04 == 4 && BG06_15_Cp05.countCP6_15_05 == 4 && BG06_15_Cp06.countCP6_15_06 == 8 && BG06_15_Cp07.countCP6_15_07 == 2 && BG06_15_Cp08.countCP6_15_08 == 9 && BG06_15_Cp09.countCP6_15_09 == 9)
        {
            CP6_15_10 = true;

            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");

            MoveManager.Stage = 13;
            SoundManager.Instance.PlaySE(15);

            Move.GetComponent<MoveManager>().StartCoroutine("Move");

            Destroy(zero);
        }
    }
}
