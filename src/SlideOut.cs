using UnityEngine;

/// <summary>
/// When pushed, starts the SlideOut coroutine on the assigned object's PanelSlider.
/// </summary>
public class SlideOut : MonoBehaviour
{
    public GameObject zero;
    public GameObject parentObject;

    public void ButtonPush()
    {
        zero.GetComponent<PanelSlider>().StartCoroutine("SlideOut");
    }
}
