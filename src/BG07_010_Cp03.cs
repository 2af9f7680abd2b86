using UnityEngine;
using UnityEngine.UI;

public class BG07_010_Cp03 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        if (BG07_029_Cp01.CP0702901)
        {
            Destroy(this.gameObject);
        }
    }
}
