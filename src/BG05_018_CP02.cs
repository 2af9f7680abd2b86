/*
 * Removes its own game object when pushed, with no sound or saved state.
 */
using UnityEngine;

public class BG05_018_CP02 : MonoBehaviour
{
    public void ButtonPush()
    {
        Destroy(gameObject);
    }
}
