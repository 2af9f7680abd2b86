/*
 * Handles a press of the Right arrow. It replaces Stage with the stage to the right where a
 * mapping exists, then starts MoveManager's Move coroutine to display it.
 */
using UnityEngine;

public class Move_Right : MonoBehaviour {

    public GameObject zero;
    public GameObject parentObject;

    private int num;

    public void Start()
    {

    }

    /// <summary>
    /// Each press takes one switch case, so on level 4, stage 2 goes to 10 and only a second press
    /// takes 10 to 11; stage 8 returns to 4. Levels 1, 3 and 5 have no mapping here.
    /// </summary>
    public void ButtonPush()
    {
        if (MoveManager.Level == 2)
        {
            if(MoveManager.Stage == 0)
            {
                num = MoveManager.Stage;

                switch (num)
                {
                    case 0:

                        MoveManager.Stage = 2;
                        break;
                }
            }
            
        }

        if (MoveManager.Level == 4)
        {
            num = MoveManager.Stage;

            switch (num)
            {
                case 2:

                    MoveManager.Stage = 10;
                    break;

                case 10:

                    MoveManager.Stage = 11;
                    break;

                case 8:

                    MoveManager.Stage = 4;
                    break;
            }
        }


        if (MoveManager.Level == 6)
        {
            num = MoveManager.Stage;

            switch (num)
            {
                case 0:

                    MoveManager.Stage = 3;
                    break;

                case 1:

                    MoveManager.Stage = 3;
                    break;

                case 3:

                    MoveManager.Stage = 12;
                    break;

                case 27:

                    MoveManager.Stage = 4;
                    break;
            }
        }

        if (MoveManager.Level == 7)
        {
            num = MoveManager.Stage;

            switch (num)
            {
                case 0:

                    MoveManager.Stage = 6;
                    break;
            }
        }

        // Move runs after every press, including presses that left Stage unchanged, so the current
        // background is rebuilt each time.
        zero = GameObject.FindWithTag("MoveManager");
        zero.GetComponent<MoveManager>().StartCoroutine("Move");

    }
}
