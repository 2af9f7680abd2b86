/*
 * Pickup gated by Button_0503.active0503. The first press while that is true sets CP051513, moves
 * the CP04 marker onto this button, moves the Button03 and Red objects to x -500, clears
 * active0503 and destroys itself. On later loads, Start sees the flag, puts the marker here again
 * and destroys itself.
 */
using UnityEngine;

public class BG05_15_Cp13 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;
    public static bool CP051513 = false;
    void Start()
    {
        if (CP051513 == true)
        {
            one = GameObject.FindWithTag("CP04");
            one.transform.localPosition = this.transform.localPosition;
            Destroy(this.gameObject);
        }


    }

    public void ButtonPush()
    {
        
        if (Button_0503.active0503 == true)
        {
            if (CP051513 == false)
            {
                SoundManager.Instance.PlaySE(7);
                CP051513 = true;
                zero = GameObject.FindWithTag("Button03");
                one = GameObject.FindWithTag("CP04");
                one.transform.localPosition = this.transform.localPosition;
                zero.transform.localPosition = new Vector3(-500, 0, 0);
                two = GameObject.FindWithTag("Red");
                two.transform.localPosition = new Vector3(-500, 0, 0);
                Button_0503.active0503 = false;


                Destroy(this.gameObject);
            }
        }//if文
    }//プッシュ関数
}
