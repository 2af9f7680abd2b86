/*
 * While Button_0606.active0606 is true, a press sets CP060408, raises the alpha of the Image on
 * the object tagged CP08 to 1 and plays sound effect 43. Start repeats the alpha change on later
 * loads once the flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_04_Cp08 : MonoBehaviour
{

    public GameObject zero;
    public GameObject one;
    public GameObject two;


    Image image;

    public GameObject parentObject;
    // Use this for initialization

    public static bool CP060408 = false;

    void Start()
    {
        if (CP060408)
        {
            image = GameObject.FindWithTag("CP08").GetComponent<Image>();

            Color renewColor = image.color;
            renewColor.a = 1f;
            image.color = renewColor;
        }
    }

    public void ButtonPush()
    {
        // The flag itself is not tested, so each press while active repeats the sound.
        if (Button_0606.active0606)
        {
            CP060408 = true;

            image = GameObject.FindWithTag("CP08").GetComponent<Image>();

            Color renewColor = image.color;

            // render透明度を上げる
            renewColor.a = 1f;
            image.color = renewColor;

            SoundManager.Instance.PlaySE(43);
        }
    }
}
