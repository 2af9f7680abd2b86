/*
 * Removes this object in Start once FlagManager.Instance.flags[1] is true.
 */
using UnityEngine;

public class BG00_00_Bt02 : MonoBehaviour {

    void Start ()
    {
        if (FlagManager.Instance.flags[1])
        {
            Destroy(gameObject);
        }
    }

}
