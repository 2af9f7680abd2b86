/*
 * Acts only while Button_0403.active0403 is set. It then sends MoveManager to stage 12, destroys
 * the current object tagged "BG", clears that flag and moves the "Red" object to x -500.
 */
using UnityEngine;

public class BG04_11_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject red;
    public GameObject Move;
    public GameObject parentObject;
    // Start is called before the first frame update
    void Start()
    {

    }

    public void ButtonPush()
    {
        // The flag is cleared below, so a second push does nothing until something sets it again.
        if (Button_0403.active0403)
        {
            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");
            MoveManager.Stage = 12;
            // The coroutine is started on the MoveManager component, so it belongs to that object
            // rather than to this button.
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
            Destroy(zero);
            Button_0403.active0403 = false;
            red = GameObject.FindWithTag("Red");
            SoundManager.Instance.PlaySE(21);
            red.transform.localPosition = new Vector3(-500, 0, 0);
        }
    }
}
