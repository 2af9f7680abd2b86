/*
 * One-time pickup: the push moves "Button01" to the origin, sets CP050501, plays a sound and
 * destroys this object. Start destroys it whenever it runs with the flag already set.
 */
using UnityEngine;

public class BG05_05_Cp01 : MonoBehaviour
{
    public GameObject parentObject;

    /// <summary>
    /// Private and not serialized, so only the lookup in ButtonPush fills it.
    /// </summary>
    GameObject one;

    public static bool CP050501 = false;
    // Start is called before the first frame update
    void Start()
    {
        if (CP050501==false)
        {
            CP050501 = false;
        }
        else
        {
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        one = GameObject.FindWithTag("Button01");
        one.transform.localPosition = new Vector3(0, 0, 0);
        CP050501 = true;
        SoundManager.Instance.PlaySE(2);
        Destroy(gameObject);
    }

}
