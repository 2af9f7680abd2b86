/*
 * Plays sound 8 on every press, then compares the five digit counters. Only when they read 1, 2,
 * 5, 4, 3 and BG04_09_Enter.Enter is true does it set MoveManager.Stage to 6, play sound 20, start
 * the Move coroutine by name and destroy the object tagged BG.
 */
using UnityEngine;
using UnityEngine.UI;


public class BG04_05_Cp06 : MonoBehaviour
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

        SoundManager.Instance.PlaySE(8);

        if (BG04_05_Cp01.countCP01 == 1 &&
            BG04_05_Cp02.countCP02 == 2 &&
            BG04_05_Cp03.countCP03 == 5 &&
            BG04_05_Cp04.countCP04 == 4 &&
            BG04_05_Cp05.countCP05 == 3 &&
         
            BG04_09_Enter.Enter
            )
        {


            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");

            // ストーリー移動
            MoveManager.Stage = 6;

            SoundManager.Instance.PlaySE(20);

            //コルーチンを呼ぶ
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
            Destroy(zero);


        }
    }

   

}
