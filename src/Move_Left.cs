/*
 * Handles a press of the Left arrow. For the current Level it maps Stage to the stage on the left,
 * then has MoveManager rebuild the background and buttons.
 */
using UnityEngine;

public class Move_Left : MonoBehaviour {

    public GameObject zero;
    public GameObject parentObject;

    private int num;

    public void ButtonPush()
    {
        // Only the listed pairs change Stage; any other combination, including every stage of
        // levels 5 and 7, leaves it alone. A switch takes one case per press, so on level 6, stage
        // 0 goes to 20 and not on to 29.
        if (MoveManager.Level == 1)
        {

            num = MoveManager.Stage;

            switch (num)
            {
                case 0:

                    MoveManager.Stage = 1;
                    break;
            }
        }

        if (MoveManager.Level == 2)
        {
            num = MoveManager.Stage;

            switch (num)
            {
                case 0:

                    MoveManager.Stage = 1;
                    break;
            }
        }


        if (MoveManager.Level == 3)
        {
            num = MoveManager.Stage;

            switch (num)
            {
                case 0:

                    MoveManager.Stage = 11;
                    break;
            }
        }

        if (MoveManager.Level == 4)
        {
            num = MoveManager.Stage;

            switch (num)
            {
                case 2:

                    MoveManager.Stage = 3;
                    break;
            }
        }

        if (MoveManager.Level == 6)
        {
            num = MoveManager.Stage;

            switch (num)
            {
                case 0:

                    MoveManager.Stage = 20;
                    break;

                case 1:

                    MoveManager.Stage = 20;
                    break;

                case 20:

                    MoveManager.Stage = 29;
                    break;

                case 21:

                    MoveManager.Stage = 29;
                    break;

                case 27:

                    MoveManager.Stage = 4;
                    break;
            }
        }

        // Move starts even when Stage is unchanged, so the background is still destroyed and
        // reloaded. This throws if no object is tagged MoveManager.
        zero = GameObject.FindWithTag("MoveManager");
        zero.GetComponent<MoveManager>().StartCoroutine("Move");

    }
}
