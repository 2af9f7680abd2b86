/*
 * One-way switch: the first press sets CP052701, plays sound 32 and shifts the object 70 units
 * down. On later loads, where the object starts from its scene position again, Start repeats that
 * same shift.
 */
using UnityEngine;

public class BG05_27_Cp01 : MonoBehaviour
{
   [SerializeField]private GameObject zero;
   [SerializeField]private GameObject one;
    public static bool CP052701 = false;

    public GameObject parentObject;

    // Start is called before the first frame update
    void Start()
    {

        if (CP052701 == true)
        {
            this.transform.localPosition += new Vector3(0, -70, 0);
        }
    }

    public void ButtonPush()
    {
        if(CP052701 == false)
        {
            CP052701 = true;
            SoundManager.Instance.PlaySE(32);
            this.transform.localPosition += new Vector3(0, -70, 0);
        }
    }
}
