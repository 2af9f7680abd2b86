/*
 * Handles the mute-on half of a pair of sound buttons. Pushing it sets SoundManager.Mute to true,
 * swaps the icon tagged Sound_icon to the off sprite, and tints this button and its partner zero.
 * The black tint marks whichever option is not in effect.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sound_Mute_off : MonoBehaviour
{
    [SerializeField]
    private GameObject zero;

    private GameObject one;

    void Start()
    {
        // When sound is not muted, this button starts black.
        if(SoundManager.Mute == false)
        {
            GetComponent<Image>().color = new Color(0f, 0f, 0f, 1f);
        }
    }

    public void ButtonPush()
    {
        one = GameObject.FindWithTag("Sound_icon");
        one.GetComponent<Image>().sprite = Resources.Load("Sabun/sound_icon_off", typeof(Sprite)) as Sprite;
        GetComponent<Image>().color = new Color(255f, 255f, 255f, 1f);
        zero.GetComponent<Image>().color = new Color(0f, 0f, 0f, 1f);
        SoundManager.Mute = true;
    }
}
