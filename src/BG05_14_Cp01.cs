/*
 * One-time pickup: a press plays sound 2, sets CP051401, moves the object tagged Button03 to its
 * parent's origin and destroys itself. On any later load, Start destroys it once the flag is set.
 */
using UnityEngine;

public class BG05_14_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject parentObject;
    public static bool CP051401 = false;


    void Start()
    {
        if (CP051401 == true)
        {
            Destroy(this.gameObject);
        }

    }

    public void ButtonPush()
    {
    SoundManager.Instance.PlaySE(2);
        CP051401 = true;
        zero = GameObject.FindWithTag("Button03");
        zero.transform.localPosition = new Vector3(0, 0, 0);
        Destroy(this.gameObject);
        
    }
}
