/*
 * Removes this object in Start once FlagManager.Instance.flags[2] is true.
 */
using UnityEngine;

public class BG00_00_Bt03 : MonoBehaviour {

    void Start ()
	{
        if (FlagManager.Instance.flags[2])
        {
			Destroy(gameObject);
        }
	}
}
