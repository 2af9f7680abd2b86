/*
 * Implements the back button inside a level. It reads MoveManager's static Level and Stage, looks
 * up the stage one step back in a hand-written table for that level, and writes the result back to
 * Stage. It then asks the scene's MoveManager to run its Move coroutine. A stage missing from its
 * level's table keeps its value, but Move still runs. Level 1 also checks three static puzzle
 * flags, and level 6 stage 6 moves a tagged puzzle object aside before going back.
 */
using UnityEngine;
using UnityEngine.UI;

public class Move_back : MonoBehaviour
{
    public Transform button;
    /// <summary>
    /// Scratch slot that each tag lookup in ButtonPush overwrites, so anything assigned in the
    /// Inspector is replaced on the first push.
    /// </summary>
    public GameObject zero;
    public GameObject parentObject;
    float variety;
    int num;

    // Use this for initialization
    public void Start ()
    {
        // The button starts non-interactable, so clicks reach ButtonPush only after interactable
        // is set true elsewhere.
        button.GetComponent<Button>().interactable = false;
    }
	
	public void ButtonPush ()
    {
        variety = Random.value;
        // Snapshot of the stage before any reassignment. The nested switches key on it, so each
        // lookup sees the stage the player was on when they pressed back.
        num = MoveManager.Stage;
        // Each level has its own back table. A level with no case reaches the default below with
        // Stage unchanged.
        switch (MoveManager.Level)
        {
            case 1:
                // Stage 12 goes back to 6 only when all three BG01_012 flags are true, otherwise
                // to 1. For example, with CP011203 still false the player lands on stage 1. Every
                // other level 1 stage goes straight to 0.
                if (MoveManager.Stage == 12)
                {
                    if (BG01_012_Cp01.CP011201 && BG01_012_Cp02.CP011202 && BG01_012_Cp03.CP011203)
                    {
                        MoveManager.Stage = 6;
                    }
                    else
                    {
                        MoveManager.Stage = 1;
                    }
                }
                else { MoveManager.Stage = 0; }
                break;

            case 2:
                // Plain lookup from the current stage to the previous one. Trace: stage 6 goes to
                // 5, 5 to 3, 3 to 1 and 1 to 0, four pushes in all.
                switch (num)
                {
                    case 1:
                        MoveManager.Stage = 0;
                        break;
                    case 2:
                        MoveManager.Stage = 0;
                        break;
                    case 3:
                        MoveManager.Stage = 1;
                        break;
                    case 4:
                        MoveManager.Stage = 1;
                        break;
                    case 5:
                        MoveManager.Stage = 3;
                        break;
                    case 6:
                        MoveManager.Stage = 5;
                        break;
                    case 7:
                        MoveManager.Stage = 1;
                        break;
                    // Stages outside 1 to 7, including 0, are left as they are.
                    default:
                        break;
                }
                break;
            case 3:
                // Stages 8, 9 and 13 lead back to 11. Every other stage, 11 included, leads to 0.
                if (MoveManager.Stage == 8 || MoveManager.Stage == 9 || MoveManager.Stage ==13)
                {
                    MoveManager.Stage = 11;
                }
                else MoveManager.Stage = 0;
                break;

            case 4:
                // Trace: from stage 9 the player steps back to 8, then 3, then 2, then 0. Stage 14
                // and stages 16 to 19 have no case and stay put.
                switch (num)
                {
                    case 1:
                        MoveManager.Stage = 0;
                        break;
                    case 2:
                        MoveManager.Stage = 0;
                        break;
                    case 3:
                        MoveManager.Stage = 2;
                        break;
                    case 4:
                        MoveManager.Stage = 8;
                        break;
                    case 5:
                        MoveManager.Stage = 4;
                        break;
                    case 6:
                        MoveManager.Stage = 4;
                        break;
                    case 7:
                        MoveManager.Stage = 4;
                        break;
                    case 8:
                        MoveManager.Stage = 3;
                        break;
                    case 9:
                        MoveManager.Stage = 8;
                        break;
                    case 10:
                        MoveManager.Stage = 2;
                        break;
                    case 11:
                        MoveManager.Stage = 10;
                        break;
                    case 12:
                        MoveManager.Stage = 11;
                        break;
                    case 13:
                        MoveManager.Stage = 11;
                        break;
                    case 15:
                        MoveManager.Stage = 11;
                        break;
                    case 20:
                        MoveManager.Stage = 2;
                        break;
                    case 25:
                        MoveManager.Stage = 1;
                        break;
                    default:
                        break;
                }
                break;

            // Every level 5 stage returns straight to 0.
            case 5:
                MoveManager.Stage = 0;
                break;

            case 6:
                // Trace: stage 36 goes to 30, 30 to 20 and 20 to 0. Stage 4 goes forward in number
                // to 27, and 27 then goes to 20.
                switch (num)
                {
                    case 2:
                        MoveManager.Stage = 0;
                        break;
                    case 3:
                        MoveManager.Stage = 0;
                        break;
                    case 4:
                        MoveManager.Stage = 27;
                        break;
                    case 6:
                        MoveManager.Stage = 3;
                        // This needs an active object tagged puzzle. FindWithTag returns null when
                        // there is none, and the next line would then throw.
                        zero = GameObject.FindWithTag("puzzle");
                        zero.transform.localPosition = new Vector3(-500f, 0f, 0f);
                        break;
                    case 7:
                        MoveManager.Stage = 3;
                        break;
                    case 8:
                        MoveManager.Stage = 3;
                        break;
                    case 10:
                        MoveManager.Stage = 3;
                        break;
                    case 12:
                        MoveManager.Stage = 3;
                        break;
                    case 13:
                        MoveManager.Stage = 3;
                        break;
                    case 14:
                        MoveManager.Stage = 12;
                        break;
                    case 15:
                        MoveManager.Stage = 12;
                        break;
                    case 17:
                        MoveManager.Stage = 3;
                        break;
                    case 20:
                        MoveManager.Stage = 0;
                        break;
                    case 21:
                        MoveManager.Stage = 0;
                        break;
                    case 23:
                        MoveManager.Stage = 20;
                        break;
                    case 25:
                        MoveManager.Stage = 0;
                        break;
                    case 27:
                        MoveManager.Stage = 20;
                        break;
                    case 28:
                        MoveManager.Stage = 20;
                        break;
                    case 29:
                        MoveManager.Stage = 20;
                        break;
                    case 30:
                        MoveManager.Stage = 20;
                        break;
                    case 36:
                        MoveManager.Stage = 30;
                        break;
                    case 39:
                        MoveManager.Stage = 8;
                        break;
                    case 40:
                        MoveManager.Stage = 13;
                        break;
                    default:
                        break;
                }
                break;

            case 7:
                // Trace: stage 25 goes to 20, 20 to 6 and 6 to 0.
                switch (num)
                {
                    case 1:
                        MoveManager.Stage = 0;
                        break;
                    case 2:
                        MoveManager.Stage = 3;
                        break;
                    case 3:
                        MoveManager.Stage = 0;
                        break;
                    case 6:
                        MoveManager.Stage = 0;
                        break;
                    case 7:
                        MoveManager.Stage = 6;
                        break;
                    case 8:
                        MoveManager.Stage = 13;
                        break;
                    case 9:
                        MoveManager.Stage = 8;
                        break;
                    case 10:
                        MoveManager.Stage = 3;
                        break;
                    case 11:
                        MoveManager.Stage = 10;
                        break;
                    case 12:
                        MoveManager.Stage = 1;
                        break;
                    case 14:
                        MoveManager.Stage = 8;
                        break;
                    case 18:
                        MoveManager.Stage = 3;
                        break;
                    case 20:
                        MoveManager.Stage = 6;
                        break;
                    case 21:
                        MoveManager.Stage = 6;
                        break;
                    case 22:
                        MoveManager.Stage = 20;
                        break;
                    case 25:
                        MoveManager.Stage = 20;
                        break;
                    case 26:
                        MoveManager.Stage = 20;
                        break;
                    case 27:
                        MoveManager.Stage = 20;
                        break;
                    case 28:
                        MoveManager.Stage = 20;
                        break;
                    case 29:
                        MoveManager.Stage = 20;
                        break;
                    case 31:
                        MoveManager.Stage = 20;
                        break;
                    default:
                        break;
                }
                break;
            // An unknown level leaves Stage unchanged, but the Move coroutine below still starts.
            default:
                break;
        }
        // Runs on every push, whatever the tables did. It needs an active object tagged
        // MoveManager that carries a MoveManager component. The string form of StartCoroutine
        // looks up the coroutine named Move on that component. Because the coroutine is started
        // there and not on this button, it runs for the MoveManager's lifetime, not this button's.
        zero = GameObject.FindWithTag("MoveManager");
        zero.GetComponent<MoveManager>().StartCoroutine("Move");
    }
}
