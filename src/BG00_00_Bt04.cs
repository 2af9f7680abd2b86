/*
 * Removes this object in Start once FlagManager.Instance.flags[3] is true.
 */
using UnityEngine;

public class BG00_00_Bt04 : MonoBehaviour {

    void Start ()
	{
        if (FlagManager.Instance.flags[3])
        {
			Destroy(gameObject);
        }
	}
}
