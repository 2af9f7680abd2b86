/*
 * While Button_0505.active0505 is true, a press plays sound 5, sends MoveManager to stage 27,
 * destroys the BG object, clears the flag so the action cannot repeat, destroys itself and moves
 * the Red object to x -800.
 */
using UnityEngine;

public class BG05_26_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject red;

    public GameObject Move;
    public GameObject parentObject;

    public void ButtonPush()
    {
        if(Button_0505.active0505 == true)
        {
            SoundManager.Instance.PlaySE(5);
            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");
            MoveManager.Stage = 27;
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
            Destroy(zero);
            Button_0505.active0505 = false;
            Destroy(this.gameObject);

            // Still runs after Destroy(this.gameObject), because Unity defers object destruction
            // to the end of the current frame.
            red = GameObject.FindWithTag("Red");
            red.transform.localPosition = new Vector3(-800, 0, 0);
        }
       
    }
}
