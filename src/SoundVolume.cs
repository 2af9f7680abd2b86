/*
 * Holds plain volume settings. Init sets the three levels back to 1 and clears Mute, the same
 * values the fields start with.
 */
using UnityEngine;

public class SoundVolume
{
    public float BGM = 1.0f;
    public float Voice = 1.0f;
    public float SE = 1.0f;
    public bool Mute = false;

    public void Init()
    {
        BGM = 1.0f;
        Voice = 1.0f;
        SE = 1.0f;
        Mute = false;
    }
}
