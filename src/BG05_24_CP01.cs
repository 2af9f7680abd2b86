/*
 * One-time pickup: a press plays sound 2, sets CP052401, moves the object tagged Button07 to its
 * parent's origin and destroys itself. On later loads, Start destroys it once the flag is set.
 */
using UnityEngine;

public class BG05_24_CP01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public static bool CP052401 = false;
    void Start()
    {
        if (CP052401 == true)
        {
            Destroy(this.gameObject);
        }


    }

    public void ButtonPush()
    {
      SoundManager.Instance.PlaySE(2);
        CP052401 = true;
        zero = GameObject.FindWithTag("Button07");
        zero.transform.localPosition = new Vector3(0, 0, 0);
        Destroy(this.gameObject);
    }
}
