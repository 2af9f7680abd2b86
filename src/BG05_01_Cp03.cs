using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// While Button_0501.active0501 is set and the change has not yet happened, a push swaps the sprite
/// on the assigned "one" Image and records CP050103. It also clears the button flag, moves
/// "Button01" and "Red" to x -500 and brings "CP04" to the origin. Start reapplies the sprite
/// whenever the flag is set.
/// </summary>
public class BG05_01_Cp03 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject parentObject;

    public static bool CP050103 = false;
    // Start is called before the first frame update
    void Start()
    {
        if (CP050103)
        {
            // Resources.Load returns null for a missing path, and the as-cast gives null for an
            // asset that is not a Sprite.
            one.GetComponent<Image>().sprite = Resources.Load("Sabun/stage05_0002", typeof(Sprite)) as Sprite;
        }
    }

    public void ButtonPush()
    {
        // The CP050103 check makes this a single-use action even if active0501 is set again later.
        if (Button_0501.active0501 && CP050103 == false)
        {
            SoundManager.Instance.PlaySE(10);
            one.GetComponent<Image>().sprite = Resources.Load("Sabun/stage05_0002", typeof(Sprite)) as Sprite;
            CP050103 = true;
            zero = GameObject.FindWithTag("Button01");
            zero.transform.localPosition = new Vector3(-500, 0, 0);
            two = GameObject.FindWithTag("Red");
            two.transform.localPosition = new Vector3(-500, 0, 0);
            Button_0501.active0501 = false;
            three = GameObject.FindWithTag("CP04");
            three.transform.localPosition = new Vector3(0, 0, 0);
        }
    }
}
