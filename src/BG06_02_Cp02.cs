/*
 * Acts as one of three targets, each taking whichever of buttons 01 to 03 is active through the
 * Button_0601..0603 flags. A press while a button is active makes this Image fully opaque and sets
 * the static CP060202. It also clears that button's flag, moves the Red-tagged object to x -500
 * and destroys the matching Button-tagged object. Start restores full opacity if the flag is
 * already set. Once this target and Cp03 and Cp04 are all set, the stage becomes 25 and Move runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_02_Cp02 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject Move;

    private Image image;
    public static bool CP060202 = false;
    // Use this for initialization
    void Start ()
    {
        // Cached here and reused by ButtonPush to change the alpha.
        image = GetComponent<Image>();
        if(CP060202)
        {
            Color colorA = image.color;
            colorA.a = 1f;
            image.color = colorA;


        }

    }

    public void ButtonPush()
    {
        // Once this target is filled, further presses do nothing.
        if (!CP060202)
        {
            if (Button_0601.active0601)
            {
                Color colorA = image.color;
                colorA.a = 1f;
                image.color = colorA;

                CP060202 = true;
                Button_0601.active0601 = false;
                zero = GameObject.FindWithTag("Red");
                SoundManager.Instance.PlaySE(22);
                zero.transform.localPosition = new Vector3(-500f, 0f, 0f);

                one = GameObject.FindWithTag("Button01");
                Destroy(one);
            }

            // These are separate ifs, not else-ifs. If more than one button flag is true, each
            // matching branch runs on the same press.
            if (Button_0602.active0602)
            {
                Color colorA = image.color;
                colorA.a = 1f;
                image.color = colorA;

                CP060202 = true;
                Button_0602.active0602 = false;
                zero = GameObject.FindWithTag("Red");
                SoundManager.Instance.PlaySE(22);
                zero.transform.localPosition = new Vector3(-500f, 0f, 0f);

                one = GameObject.FindWithTag("Button02");
                Destroy(one);
            }

            if (Button_0603.active0603)
            {
                Color colorA = image.color;
                colorA.a = 1f;
                image.color = colorA;

                CP060202 = true;
                Button_0603.active0603 = false;
                zero = GameObject.FindWithTag("Red");
                SoundManager.Instance.PlaySE(22);
                zero.transform.localPosition = new Vector3(-500f, 0f, 0f);

                one = GameObject.FindWithTag("Button03");
                Destroy(one);
            }

            if(CP060202 && BG06_02_Cp03.CP060203 && BG06_02_Cp04.CP060204)
            {
                SoundManager.Instance.PlaySE (9);

                Move = GameObject.FindWithTag("MoveManager");
                MoveManager.Stage = 25;
                // zero still holds the last Red-tagged object found in a branch above. It is moved
                // before the variable is reused for BG.
                zero.transform.localPosition = new Vector3(-500f, 0f, 0f);

                zero = GameObject.FindWithTag("BG");

                Move.GetComponent<MoveManager>().StartCoroutine("Move");
                Destroy(zero);
            }

        }
    }
}
