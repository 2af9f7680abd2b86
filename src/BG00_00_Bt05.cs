/*
 * Removes this object in Start once FlagManager.Instance.flags[4] is true.
 */
using UnityEngine;

public class BG00_00_Bt05 : MonoBehaviour {

    void Start ()
    {

        if (FlagManager.Instance.flags[4])
        {
			Destroy(gameObject);
        }
    }
}
