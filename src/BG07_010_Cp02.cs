using UnityEngine;
using UnityEngine.UI;

public class BG07_010_Cp02 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        if (BG07_011_Cp01.CP0701101)
        {
            Destroy(this.gameObject);
        }
    }
}
