/*
 * Once BG07_010_Cp06.CP07010062 is set, a press plays a sound, writes the serialized BG value to
 * MoveManager.Stage, starts the MoveManager coroutine by name and destroys the object tagged BG.
 * Before that flag is set, presses do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_010_Cp05 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;

    public GameObject Move;
    public GameObject parentObject;

    [SerializeField] private int BG;

    public void ButtonPush()
    {
        if (BG07_010_Cp06.CP07010062)
        {
            SoundManager.Instance.PlaySE(50);
            Move = GameObject.FindWithTag("MoveManager");
            zero = GameObject.FindWithTag("BG");
            MoveManager.Stage = BG;
            Move.GetComponent<MoveManager>().StartCoroutine("Move");
            Destroy(zero);
        }
    }
}
