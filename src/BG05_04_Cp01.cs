using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// While Button_0502.active0502 is set and CP050401 is not, a push moves this object to its
/// parent's origin and sets the flag. It also moves "Button02" and "Red" to x -500 and clears the
/// button flag. Start repeats the move whenever the flag is set.
/// </summary>
public class BG05_04_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject parentObject;

    public static bool CP050401 = false;
    // Start is called before the first frame update
    void Start()
    {
        if (CP050401)
        {
            transform.localPosition = new Vector3(0, 0, 0);
        }
    }

    public void ButtonPush()
    {
        // Both conditions are needed: the button flag is cleared below and CP050401 stays set, so
        // the action runs once.
        if(Button_0502.active0502&& CP050401==false)
        {
            SoundManager.Instance.PlaySE(8);
            transform.localPosition = new Vector3(0, 0, 0);
            CP050401 = true;
            zero = GameObject.FindWithTag("Button02");
            zero.transform.localPosition = new Vector3(-500, 0, 0);
            two = GameObject.FindWithTag("Red");
            two.transform.localPosition = new Vector3(-500, 0, 0);
            Button_0502.active0502 = false;
        }
    }
}
