/*
 * Controls the fourth digit of the four-digit code and renders it as a sprite on this Image. The
 * digit is stored statically, so Start shows the last value again when the object reappears.
 * ButtonPush adds one, resets 10 to 0, plays a click and reloads the sprite. When all four
 * counters equal 6, 3, 2, 5, it sets the stage to 31, starts the MoveManager's Move coroutine and
 * destroys the BG-tagged object.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG05_30_Cp04 : MonoBehaviour
{
    public GameObject zero;
    public GameObject Move;
    int n = 0;
    public GameObject parentObject;
    /// <summary>
    /// Shared static state, kept across scene objects. The combination checks in the sibling
    /// classes expect it to be 5.
    /// </summary>
    public static int countCP5_30_04 = 0;
    void Start()
    {
        // Picks the sprite for digits 0 through 9 from Sabun. There is no default case, so any
        // other value keeps the existing sprite.
        switch (countCP5_30_04)
        {
            case 0:
                GetComponent<Image>().sprite = Resources.Load("Sabun/zero", typeof(Sprite)) as Sprite;
                break;

            case 1:
                GetComponent<Image>().sprite = Resources.Load("Sabun/one", typeof(Sprite)) as Sprite;
                break;

            case 2:
                GetComponent<Image>().sprite = Resources.Load("Sabun/two", typeof(Sprite)) as Sprite;
                break;

            case 3:
                GetComponent<Image>().sprite = Resources.Load("Sabun/three", typeof(Sprite)) as Sprite;
                break;

            case 4:
                GetComponent<Image>().sprite = Resources.Load("Sabun/four", typeof(Sprite)) as Sprite;
                break;

            case 5:
                GetComponent<Image>().sprite = Resources.Load("Sabun/five", typeof(Sprite)) as Sprite;
                break;

            case 6:
                GetComponent<Image>().sprite = Resources.Load("Sabun/six", typeof(Sprite)) as Sprite;
                break;

            case 7:
                GetComponent<Image>().sprite = Resources.Load("Sabun/seven", typeof(Sprite)) as Sprite;
                break;

            case 8:
                GetComponent<Image>().sprite = Resources.Load("Sabun/eight", typeof(Sprite)) as Sprite;
                break;

            case 9:
                GetComponent<Image>().sprite = Resources.Load("Sabun/nine", typeof(Sprite)) as Sprite;
                break;


        }
    }

    public void ButtonPush()
    {
        // Counting then wrapping keeps the digit in 0..9. Pressing at 4 gives 5, the value the
        // combination needs here, and pressing at 9 gives 0.
        countCP5_30_04++;
        SoundManager.Instance.PlaySE(8);

        if (countCP5_30_04 == 10)
        {
            countCP5_30_04 = 0;
        }

        switch (countCP5_30_04)
        {
            case 0:
                GetComponent<Image>().sprite = Resources.Load("Sabun/zero", typeof(Sprite)) as Sprite;
                break;

            case 1:
                GetComponent<Image>().sprite = Resources.Load("Sabun/one", typeof(Sprite)) as Sprite;
                break;

            case 2:
                GetComponent<Image>().sprite = Resources.Load("Sabun/two", typeof(Sprite)) as Sprite;
                break;

            case 3:
                GetComponent<Image>().sprite = Resources.Load("Sabun/three", typeof(Sprite)) as Sprite;
                break;

            case 4:
                GetComponent<Image>().sprite = Resources.Load("Sabun/four", typeof(Sprite)) as Sprite;
                break;

            case 5:
                GetComponent<Image>().sprite = Resources.Load("Sabun/five", typeof(Sprite)) as Sprite;
                break;

            case 6:
                GetComponent<Image>().sprite = Resources.Load("Sabun/six", typeof(Sprite)) as Sprite;
                break;

            case 7:
                GetComponent<Image>().sprite = Resources.Load("Sabun/seven", typeof(Sprite)) as Sprite;
                break;

            case 8:
                GetComponent<Image>().sprite = Resources.Load("Sabun/eight", typeof(Sprite)) as Sprite;
                break;

            case 9:
                GetComponent<Image>().sprite = Resources.Load("Sabun/nine", typeof(Sprite)) as Sprite;
                break;


        }

        // True only for 6, 3, 2, 5 across the four counters. The test runs after this digit has
        // been updated, so the press that sets it to 5 can complete the code.
        if (BG05_30_Cp01.countCP5_30_01 == 6 && BG05_30_Cp02.countCP5_30_02 == 3 && BG05_30_Cp03.countCP5_30_03 == 2 && countCP5_30_04 == 5)
        {
            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");
            // Assigned before the coroutine starts, so Move already sees stage 31.
            MoveManager.Stage = 31;
            SoundManager.Instance.PlaySE(31);
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
            // The BG-tagged object is destroyed, while this digit object is left in place.
            Destroy(zero);

        }
        // Triggers a forced garbage collection after each press.
        System.GC.Collect();
    }

}
