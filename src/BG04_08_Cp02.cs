/*
 * Same press handling as the stage-4 button, but it sets MoveManager.Stage to 9 before starting
 * the Move coroutine and destroying the object tagged BG.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG04_08_Cp02 : MonoBehaviour
{
    public GameObject zero;
    public GameObject Move;
   
    public GameObject parentObject;
    // Start is called before the first frame update
    void Start()
    {

    }

    public void ButtonPush()
    {

        Move = GameObject.FindWithTag("MoveManager");
        zero = GameObject.FindWithTag("BG");

        // ストーリー移動
        MoveManager.Stage = 9;

        //コルーチンを呼ぶ
        Move.GetComponent<MoveManager>().StartCoroutine("Move");
        Destroy(zero);
    }

   

}
