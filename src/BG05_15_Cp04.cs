/*
 * Handles twelve buttons, numbered by name in groups of three, that each set one of four markers.
 * A press moves the group's marker (tagged CP01 to CP04) onto the pressed button and sets the
 * group's static flag, which is true for only one button per group (3, 5, 9 and 10). When all four
 * flags are true, the object tagged BG is destroyed and MoveManager is sent to stage 16.
 */
using UnityEngine;

public class BG05_15_Cp04 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject red;
    [SerializeField] private int name;

    public static bool CP051501 = false;
    public static bool CP051502;
    public static bool CP051503;
    public static bool CP051504;


    public static bool CP051504_item;

    // Start is called before the first frame update
    void Start()
    {
        // Runs for every instance on each load, so the second group's flag reads true before any
        // press in that group, and stays true until button 4 or 6 is pressed.
        CP051502 = true;
    }

  
    public void ButtonPush()
    {
        // name 1 to 3 maps to CP01, 4 to 6 to CP02, 7 to 9 to CP03, and 10 to 12 to CP04. Any
        // other value leaves zero as it was, and a null zero makes the line after these checks
        // throw.
        if(name < 4 && name > 0)
        {
            zero = GameObject.FindWithTag("CP01");
        }
        
        if(name < 7 && name > 3)
        {
            zero = GameObject.FindWithTag("CP02");
        }
        if(name < 10 && name > 6)
        {
            zero = GameObject.FindWithTag("CP03");
        }
        if(name < 13 && name > 9)
        {
            zero = GameObject.FindWithTag("CP04");
        }

        zero.transform.localPosition = this.transform.localPosition;
        zero.transform.rotation = this.transform.rotation;
        //奥のFlagします

        if (name == 1)
        {
            CP051501 = false;
        }
        if (name == 2)
        {
            CP051501 = false;
        }
        if (name == 3)
        {
            CP051501 = true;
        }
                
        if (name == 4)
        {
            CP051502 = false;
        }
        if (name == 5)
        {
            CP051502 =  true;
        }
        if(name == 6)
        {
            CP051502 = false;
        }

        if (name == 7)
        {
            CP051503 = false;
        }

        if (name == 8)
        {
            CP051503 = false;
        }

        if (name == 9)
        {
            CP051503 = true;
        }

        if (name == 10)
        {
            CP051504 = true;
        }

        if (name == 11)
        {
            CP051504 =  false;
        }

        if (name == 12)
        {
            CP051504 = false;
        }

        SoundManager.Instance.PlaySE(7);
        // Checked after every press, so the last correct choice in any group finishes the puzzle.
        // For example, buttons 3, 5, 9 and 10 chosen in their groups pass, since 5, like Start,
        // sets CP051502 true.
        if(CP051501 ==  true && CP051502 ==  true && CP051503 == true && CP051504 == true)
        {
            one = GameObject.FindWithTag("BG");

            Destroy(one);
            one = GameObject.FindWithTag("MoveManager");
            MoveManager.Stage = 16;
            one.GetComponent<MoveManager>().StartCoroutine("Move");
        }
    }
}
