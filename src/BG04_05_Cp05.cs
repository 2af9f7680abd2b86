/*
 * Holds one of the five digits that BG04_05_Cp06 compares, and displays it as a Sabun sprite on
 * this object's Image. ButtonPush increments the static countCP05, plays sound effect 8, wraps 10
 * back to 0 and loads the sprite for the new digit. Start loads the sprite for the current value
 * so that a recreated object matches the stored digit. The check expects 3 here.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG04_05_Cp05 : MonoBehaviour
{
    public GameObject zero;
    public GameObject Move;
    /// <summary>
    /// Static so the digit survives this object being destroyed and can be read by BG04_05_Cp06.
    /// ButtonPush keeps it between 0 and 9.
    /// </summary>
    public static int countCP05 = 0;
    int n = 0;
    public GameObject parentObject;
    // Start is called before the first frame update
    void Start()
    {
        // Picks the sprite for the stored digit at start-up. An out-of-range value falls through
        // every case and changes nothing.
        switch (countCP05)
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
        countCP05++;
        SoundManager.Instance.PlaySE(8);
        // Catches 10 right after the increment and resets it to 0. For example, three presses from
        // 8 give 9, then 0, then 1.
        if (countCP05 == 10)
        {
            countCP05 = 0;
        }
     
        // Same name mapping as Start. Each digit loads the Sabun sprite spelled with its English
        // word.
        switch (countCP05)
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
        // Forces a full garbage collection after the sprite has been replaced.
        System.GC.Collect();
    }


}
