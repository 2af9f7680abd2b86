using UnityEngine;

public class BG05_00_Hashigo : MonoBehaviour
{
    [SerializeField] int name;
    // Start is called before the first frame update
    void Start()
    {
        if(BG05_27_Cp01.CP052701)
        {
            transform.localPosition = new Vector3(0, 0, 0);
        }
    }
}
