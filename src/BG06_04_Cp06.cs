/*
 * One-shot button. The first press plays sound effect 2, moves the object tagged Button05 to its
 * local origin, records this in a static flag and destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_04_Cp06 : MonoBehaviour
{

    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    /// <summary>
    /// Static, so Start removes the button on any later load once it has been used.
    /// </summary>
    public static bool CP060406 = false;

    // Use this for initialization
    void Start()
    {
        if (CP060406)
        {
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        if (!CP060406)
        {
            // 透明度は変更しない
            SoundManager.Instance.PlaySE(2);

            zero = GameObject.FindWithTag("Button05");
            zero.transform.localPosition = new Vector3(0, 0, 0);

            CP060406 = true;

            Destroy(gameObject);
        }
    }
}
