/*
 * Toggles this control between two positions 37 units apart and keeps the state in a static flag,
 * which Start reapplies. Lowering it while both sibling flags are clear also pushes the "CP02"
 * control down.
 */
using UnityEngine;

public class BG04_13_Cp01 : MonoBehaviour
{
    public GameObject zero;

    /// <summary>
    /// BG04_13_Cp02 also reads and clears this flag, and raises this object when it is itself
    /// raised.
    /// </summary>
    public static bool CP041301 = false;
    // Start is called before the first frame update
    void Start()
    {
        if (CP041301)
        {
            transform.localPosition += new Vector3(0, -37, 0);
        }
    }

    public void ButtonPush()
    {
        SoundManager.Instance.PlaySE(19);
        if (!CP041301)
        {

            transform.localPosition += new Vector3(0, -37, 0);
            CP041301 = true;
            // Only when neither CP02 nor CP03 is engaged: starting with all three up, one press
            // lowers both CP01 and CP02 by 37.
            if(!BG04_13_Cp02.CP041302&&!BG04_13_Cp03.CP041303)
            {
                zero = GameObject.FindWithTag("CP02");
                zero.transform.localPosition += new Vector3(0, -37, 0);
                BG04_13_Cp02.CP041302 = true;
            }
        }
        else
        {
            transform.localPosition += new Vector3(0, 37, 0);
            CP041301 = false;
        }
    }
}
