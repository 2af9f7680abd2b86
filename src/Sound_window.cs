/*
 * Opens the sound panel by moving zero into view, and shows the muted icon when Mute is already
 * set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sound_window : MonoBehaviour
{
    [SerializeField]
    private GameObject zero;

    void Start()
    {
        if (SoundManager.Mute == true)
        {
            GetComponent<Image>().sprite = Resources.Load("Sabun/sound_icon_off", typeof(Sprite)) as Sprite;
        }
    }

    public void ButtonPush()
    {
        zero.transform.localPosition = new Vector3(0f, 100f, -80f);
        // A high index moves the panel toward the end of its siblings, so it draws above them.
        zero.transform.SetSiblingIndex(99);
    }
}
