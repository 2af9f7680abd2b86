/*
 * Gated by Button_0504.active0504: a push plays a sound, sets CP050801, moves "Red" to x -500,
 * clears the button flag and destroys this object. Start destroys it whenever it runs with the
 * flag set.
 */
using UnityEngine;

public class BG05_08_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject parentObject;

    public static bool CP050801 = false;
    // Start is called before the first frame update
    void Start()
    {
        if (CP050801)
        {
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        // Without the button flag the push does nothing at all, not even the sound.
        if (Button_0504.active0504)
        {
            SoundManager.Instance.PlaySE(36);
            CP050801 = true;
            two = GameObject.FindWithTag("Red");
            two.transform.localPosition = new Vector3(-500, 0, 0);
            Button_0504.active0504 = false;
            Destroy(gameObject);
        }
    }
}
