/*
 * Copies the slider value into SoundManager.V_BGM. When BGM_toggle.BGM_check is false, moving the
 * slider changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sound_bar_BGM : MonoBehaviour
{
    Slider _slider;

    // Use this for initialization
    void Start()
    {
        _slider = GetComponent<Slider>();
    }

    public void MoveSlider()
    {
        if(BGM_toggle.BGM_check == true)
        SoundManager.V_BGM = _slider.value;
    }
}
