/*
 * On Start, if both Success06_24 and Success06_23 are set, destroys this object and sends
 * MoveManager to Stage 21.
 */
using UnityEngine;

public class BG06_20_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject Move;
    public GameObject parentObject;
  
    void Start()
    {
        if (BG06_23_CP03_Rote2.Success06_24 && BG06_23_CP03_Rote1.Success06_23)
        {
            Move = GameObject.FindWithTag("MoveManager");

            // Destroy takes effect only at the end of the frame, so the lines below still run.
            Destroy(gameObject);
            MoveManager.Stage = 21;
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
        }
    }
}
