/*
 * Removes this object in Start once FlagManager.Instance.flags[6] is true.
 */
using UnityEngine;

public class BG00_00_Bt07 : MonoBehaviour
{

    void Start ()
    {

        if (FlagManager.Instance.flags[6])
        {
            Destroy(gameObject);
        }
    }
}
