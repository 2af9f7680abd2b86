/*
 * Each press moves the object tagged CP03 to this object's local position and then destroys this
 * object, and no flag records that it happened.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_30_Cp02 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;
    public void ButtonPush()
    {
            zero = GameObject.FindWithTag("CP03");
            zero.transform.localPosition = this.transform.localPosition;
            Destroy(this.gameObject);   
    }
}
