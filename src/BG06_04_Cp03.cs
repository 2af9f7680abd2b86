/*
 * Third sign dial, with the same cycle as the others. A static count from 0 to 5 chooses sprite
 * sign_N from Sabun/sign for the attached Image; Start restores it and ButtonPush advances it with
 * sound effect 8. BG06_04_Cp05 checks this dial for 4, which from the starting 5 takes five
 * presses: 0, 1, 2, 3, 4.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class BG06_04_Cp03 : MonoBehaviour
{

    public GameObject zero;
    public GameObject Move;
    int n;
    public GameObject parentObject;

    /// <summary>
    /// Static, so other classes read it directly and it persists across reloads.
    /// </summary>
    public static int countCP6_04_03 = 5;
    public static Sprite Load(string fileName, string spriteName)
    {
        // Returns the first sprite whose name equals spriteName exactly, or null if there is none.
        var sprites = Resources.LoadAll<Sprite>(fileName);
        return Array.Find(sprites, sprite => sprite.name.Equals(spriteName));
    }

    // Use this for initialization
    void Start()
    {
        switch (countCP6_04_03)
        {
            case 0:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_0");

                break;
            case 1:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_1");

                break;
            case 2:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_2");

                break;
            case 3:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_3");

                break;
            case 4:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_4");

                break;
            case 5:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_5");

                break;

        }
    }

    public void ButtonPush()
    {
        countCP6_04_03++;
        SoundManager.Instance.PlaySE(8);
        // Resets 6 to 0 before the switch so every press lands on a case.
        if (countCP6_04_03 == 6)
        {
            countCP6_04_03 = 0;
        }

        switch (countCP6_04_03)
        {
            case 0:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_0");

                break;
            case 1:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_1");

                break;
            case 2:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_2");

                break;
            case 3:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_3");

                break;
            case 4:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_4");

                break;
            case 5:
                GetComponent<Image>().sprite = Load("Sabun/sign", "sign_5");

                break;

        }
        // Collects garbage after each press.
        GC.Collect();
    }
}
