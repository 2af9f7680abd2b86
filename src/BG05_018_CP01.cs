/*
 * One-time pickup: the push plays a sound, sets CP051801, moves "Button02" to the origin and
 * destroys this object. Start destroys the object at once whenever it runs with the flag already
 * set.
 */
using UnityEngine;

public class BG05_018_CP01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;

    public static bool CP051801 = false;
    // Start is called before the first frame update
    void Start()
    {
        if (CP051801)
        {
            Destroy(gameObject);
        }
    }
    public void ButtonPush()
    {
        SoundManager.Instance.PlaySE(2);
        // The flag is static, so it still records the pickup after this object is gone.
        CP051801 = true;
        zero = GameObject.FindWithTag("Button02");
        zero.transform.localPosition = new Vector3(0, 0, 0);
        Destroy(gameObject);
    }
}
