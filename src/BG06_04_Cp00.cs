/*
 * On a press, moves the CP12-tagged object to its parent's origin and destroys this object.
 */
using UnityEngine;

public class BG06_04_Cp00 : MonoBehaviour 
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;



    public void ButtonPush()
    {

        zero = GameObject.FindWithTag("CP12");
        zero.transform.localPosition = new Vector3(0f, 0f, 0f);
        Destroy(gameObject);
    }
}
