/*
 * On each press, compares the four sign dials with the combination 3, 2, 4, 0. On a match it moves
 * the object tagged CP06 to its parent's origin and plays sound effect 20.
 */
using UnityEngine;

public class BG06_04_Cp05 : MonoBehaviour
{

    public GameObject zero;
    public GameObject Move;
    int n;
    public GameObject parentObject;

    // Use this for initialization
    void Start()
    {

    }

    public void ButtonPush()
    {
        SoundManager.Instance.PlaySE(8);
        // Nothing records success, so later presses with the same dials repeat the move and sound.
        if (BG06_04_Cp01.countCP6_04_01 == 3 && BG06_04_Cp02.countCP6_04_02 == 2 && BG06_04_Cp03.countCP6_04_03 == 4 && BG06_04_Cp04.countCP6_04_04 == 0)
        {
            zero = GameObject.FindWithTag("CP06");
            zero.transform.localPosition = new Vector3(0, 0, 0);
            SoundManager.Instance.PlaySE(20);

        }
        System.GC.Collect();
    }
}
