/*
 * On Start, once the flags of BG07_01_Cp01, BG07_011_Cp01 and BG07_029_Cp01 are all set, it moves
 * on to the stage held in the serialized BG field.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_010_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;

    public GameObject Move;

    [SerializeField] private int BG;
    // Start is called before the first frame update
    void Start()
    {
        if (BG07_01_Cp01.CP070101 && BG07_011_Cp01.CP0701101 && BG07_029_Cp01.CP0702901)
        {
            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");
            MoveManager.Stage = BG;
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
            Destroy(zero);
        }
        else
        {
            // This is reached only when that three-way check fails; with both BG07_01_Cp01 flags
            // set, this object removes itself.
            if (BG07_01_Cp01.CP070101 && BG07_01_Cp01.CP070102)
            {
                Destroy(this.gameObject);
            }


        }
    }
}
