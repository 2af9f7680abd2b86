/*
 * On Start, makes this object's Image fully opaque if BG06_23_CP02.CP062302 is set; otherwise the
 * alpha set in the scene stays as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_20_Cp02 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject Move;
    Image image;
    public GameObject parentObject;

    void Start()
    {
        if (BG06_23_CP02.CP062302)
        {
            image = GetComponent<Image>();
            Color imageColor = image.color;
            imageColor.a = 1;
            image.color = imageColor;
        }
    }
}
