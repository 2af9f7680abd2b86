/*
 * Handles the unmute half of the sound-button pair, mirroring Sound_Mute_off. Pushing it sets Mute
 * to false, restores the normal Sound_icon sprite, and blackens the partner button zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sound_Mute_on : MonoBehaviour
{
    [SerializeField]
    private GameObject zero;

    private GameObject one;

    void Start()
    {
        // When sound is muted, this button starts black.
        if (SoundManager.Mute == true)
        {
            GetComponent<Image>().color = new Color(0f, 0f, 0f, 1f);
        }
    }

    public void ButtonPush()
    {
        one = GameObject.FindWithTag("Sound_icon");
        one.GetComponent<Image>().sprite = Resources.Load("Sabun/sound_icon", typeof(Sprite)) as Sprite;
        GetComponent<Image>().color = new Color(255f, 255f, 255f, 1f);
        zero.GetComponent<Image>().color = new Color(0f, 0f, 0f, 1f);
        SoundManager.Mute = false;
    }
}
