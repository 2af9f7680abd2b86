/*
 * Removes this object in Start once FlagManager.Instance.flags[5] is true.
 */
using UnityEngine;

public class BG00_00_Bt06 : MonoBehaviour {

    void Start ()
    {
        if (FlagManager.Instance.flags[5])
        {
			Destroy(gameObject);
        }
    }
}
