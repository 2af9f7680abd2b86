/*
 * Turns this object clockwise about Z by a step that shrinks after the first presses, and keeps
 * the angle and press count in static fields that Start reapplies when the object loads. The
 * success flag is true only while the count is 27.
 */
using UnityEngine;

public class BG06_23_CP03_Rote1 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public static int n_r_01_6_23;
    public static bool Success06_23;
    public static float rot01_6_23 = 0;
    // Start is called before the first frame update
    void Start()
    {
        transform.rotation = Quaternion.Euler(0f, 0f, rot01_6_23);
    }

    public void ButtonPush()
    {
        // Counts 0 to 13 turn 6.967 degrees, 14 to 24 turn 6.6, and 25 or more turn 6.79, so the
        // 27th press leaves the angle at 14×6.967 + 11×6.6 + 2×6.79 ≈ -183.718.
        if (n_r_01_6_23 > 13)
        {
            if (n_r_01_6_23 > 24)
            {
                rot01_6_23 -= 6.79f;
            }
            else
            {
                rot01_6_23 -= 6.6f;
            }
        }
        else
        {
            rot01_6_23 -= 6.967f;
        }
        n_r_01_6_23++;
        SoundManager.Instance.PlaySE(8);
        transform.rotation = Quaternion.Euler(0f, 0f, rot01_6_23);

        // The reset to zero at 53 runs before the success check, so that press reports failure.
        if (n_r_01_6_23 == 53)
        {
            transform.rotation = Quaternion.Euler(0f, 0f, 0f);
            rot01_6_23 = 0;
            n_r_01_6_23 = 0;
        }

        if (n_r_01_6_23 == 27)
        {
            Success06_23 = true;
            Debug.Log("Success");
        }
        else
        {
            Success06_23 = false;
        }
        System.GC.Collect();
    }
}
