/*
 * Reads the twelve static flags of BG06_29_Cp01 to Cp12. Start removes CP13 when the first six are
 * set and CP14 when the last six are, and a press with all twelve set moves on to stage 30.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_29_Cp00 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;

    public GameObject Move;

    private Image image;
    // Start is called before the first frame update
    void Start()
    {
        // These checks match the ones the switches make on press, so a cleared group stays cleared
        // when this object loads again.
        if (BG06_29_Cp01.CP062901 && BG06_29_Cp02.CP062902 && BG06_29_Cp03.CP062903 && BG06_29_Cp04.CP062904 && BG06_29_Cp05.CP062905 && BG06_29_Cp06.CP062906)
        {
            zero = GameObject.FindWithTag("CP13");
            Destroy(zero);
        }
        if (BG06_29_Cp07.CP062907 && BG06_29_Cp08.CP062908 && BG06_29_Cp09.CP062909 && BG06_29_Cp10.CP062910 && BG06_29_Cp11.CP062911 && BG06_29_Cp12.CP062912)
        {
            zero = GameObject.FindWithTag("CP14");
            Destroy(zero);
        }
    }

    public void ButtonPush()
    {
        // The stage number is written before the MoveManager coroutine is started by name, and
        // then the object tagged BG is destroyed.
        if (BG06_29_Cp01.CP062901 && BG06_29_Cp02.CP062902 && BG06_29_Cp03.CP062903 && BG06_29_Cp04.CP062904 && BG06_29_Cp05.CP062905 && BG06_29_Cp06.CP062906 && BG06_29_Cp07.CP062907 && BG06_29_Cp08.CP062908 && BG06_29_Cp09.CP062909 && BG06_29_Cp10.CP062910 && BG06_29_Cp11.CP062911 && BG06_29_Cp12.CP062912)
        {
            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");
            MoveManager.Stage = 30;
            SoundManager.Instance.PlaySE(31);
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
            Destroy(zero);
        }
    }
}
