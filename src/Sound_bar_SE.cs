/*
 * Copies the slider value into SoundManager.V_SE. When SE_toggle.SE_check is false, moving the
 * slider changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sound_bar_SE : MonoBehaviour
{
    Slider _slider02;

    // Use this for initialization
    void Start()
    {
        _slider02 = GetComponent<Slider>();
    }

    public void MoveSlider()
    {
        if(SE_toggle.SE_check == true)
        SoundManager.V_SE = _slider02.value;
    }
}
