/*
 * Turns this object 45 degrees clockwise per button press, and keeps the angle and press count in
 * static fields that Start reapplies. The success flag is set only while the count is 6.
 */
using UnityEngine;

public class BG06_23_CP03_Rote2 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public static int n_r_01_6_24;
    public static bool Success06_24;
    public static int rot01_6_24 = 0;
    // Start is called before the first frame update
    void Start()
    {
        transform.rotation = Quaternion.Euler(0f, 0f, rot01_6_24);
    }

    public void ButtonPush()
    {
        rot01_6_24 -= 45;
        n_r_01_6_24++;
        SoundManager.Instance.PlaySE(18);
        transform.rotation = Quaternion.Euler(0f, 0f, rot01_6_24);

        if (n_r_01_6_24 == 6)
        {
            Success06_24 = true;
            Debug.Log("Success");
        }
        else
        {
            Success06_24 = false;
        }
        // The count wraps from 8 to 0 after the check, while the angle keeps falling by 45; 8
        // presses make 360 degrees, so the pose repeats.
        if (n_r_01_6_24 == 8)
        {
            n_r_01_6_24 = 0;
        }
        System.GC.Collect();
    }
}
