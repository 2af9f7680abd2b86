/*
 * A press while Button_0606.active0606 is set marks CP060410 true, sets the alpha of the Image
 * tagged CP10 to 1 and plays sound effect 43. On creation, Start applies the same alpha if
 * CP060410 is already true.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_04_Cp10 : MonoBehaviour
{

    public GameObject zero;
    public GameObject one;
    public GameObject two;

    Image image;

    public GameObject parentObject;

    public static bool CP060410 = false;

    // Use this for initialization
    void Start()
    {
        if (CP060410)
        {
            image = GameObject.FindWithTag("CP10").GetComponent<Image>();

            // Color is a struct, so the copy is edited and then written back to take effect.
            Color renewColor = image.color;
            renewColor.a = 1f;
            image.color = renewColor;
        }
    }

    public void ButtonPush()
    {
        if (Button_0606.active0606)
        {
            CP060410 = true;

            image = GameObject.FindWithTag("CP10").GetComponent<Image>();

            Color renewColor = image.color;

            // render透明度を上げる
            renewColor.a = 1f;
            image.color = renewColor;

            SoundManager.Instance.PlaySE(43);
        }
    }
}
