/*
 * Drives room-by-room navigation inside one level. Start reads the level number from the name of
 * the object tagged "Level", sets the Left, Right and Back button states for the current stage,
 * and on every level except 7 schedules a delayed additive scene load. Move swaps the background
 * by destroying the object tagged "BG" and instantiating the prefab for the current Level and
 * Stage, then reapplies the button states. Level and Stage are static, so Move_Left and Move_Right
 * change Stage directly and then start Move. The per-level Move_ButtonNN coroutine, chosen by
 * name, decides which arrows are clickable in each stage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Move_Left and Move_Right locate this component through the MoveManager tag. Its instance fields
/// (buttons, parentObject) belong to the scene, while Level and Stage are static and keep their
/// values across scene loads.
/// </summary>
public class MoveManager : MonoBehaviour
{
    /// <summary>
    /// Current room within the level, shared by every reader and writer. Start does not reset it,
    /// so a scene begins with whatever value was left from before.
    /// </summary>
    public static int Stage;
    /// <summary>
    /// Overwritten in Start from the tagged object's name. It selects both the button coroutine and
    /// the number in the prefab path.
    /// </summary>
    public static int Level;
    public static bool window;
    public static bool pauseAD = true;
    public static bool premium;
    /// <summary>
    /// Move reassigns this to the background it finds by tag just before destroying it, so any
    /// Inspector value is replaced on the first Move.
    /// </summary>
    public GameObject zero;
    [SerializeField]
    private GameObject parentObject;
    /// <summary>
    /// Holds the resource path built in Move. This field hides the inherited Object.name, so
    /// assigning it does not rename the GameObject.
    /// </summary>
    private string name;
    /// <summary>
    /// Each of the three navigation objects must carry a UI Button. The Move_ButtonNN coroutines
    /// call GetComponent&lt;Button&gt;() on them with no null check.
    /// </summary>
    public GameObject Left;
    public GameObject Back;
    public GameObject Right;
    private int num;

    private void Start ()
    {
        window = false;

        // The level number is stored as a GameObject name, so an object named "4" gives Level 4. A
        // non-numeric name makes int.Parse throw, and a missing tag gives a null reference, so
        // Start stops at this point.
        Level = int.Parse(GameObject.FindWithTag("Level").name);
        if (Level != 0 )
        {
            Debug.Log(Level);
            // The coroutine is picked by string, so Level 4 starts Move_Button04. The method must
            // exist under exactly that name for anything to run, and Level 0 skips button setup
            // entirely.
            StartCoroutine("Move_Button0" + Level);
        }

        if (Level != 7)
        {
            StartCoroutine("LoadScene2Coroutine");
        }

       
    }

    private IEnumerator LoadScene2Coroutine()
    {
        // Timeline: 31 seconds after Start, the named scene is loaded additively, so the level
        // stays loaded underneath. Yielding the async operation resumes only after loading
        // completes; the coroutine then waits 5 more seconds and ends.
        yield return new WaitForSeconds(31);
        yield return SceneManager.LoadSceneAsync("Scene_adfly", LoadSceneMode.Additive);
        yield return new WaitForSeconds(5);
        
    }

    /// <summary>
    /// Callers must set Stage before starting Move, because both the prefab path and the button
    /// states are read from the current Level and Stage.
    /// </summary>
    public IEnumerator Move()
    {
        // Unity's Destroy takes effect at the end of the frame, so the old and new backgrounds
        // coexist briefly within this frame.
        zero = GameObject.FindWithTag("BG");
        Destroy(zero);

      
       
        // Example paths: Level 4, Stage 10 gives "Prefabs/stageBG04_010", and Level 6, Stage 3
        // gives "Prefabs/stageBG06_03". The zeros are literal, so stages of 10 and above produce
        // three digits after the underscore.
        name = "Prefabs/stageBG0"+ Level + "_0" +Stage;
        Debug.Log(name);
        // Resources.Load returns null when no asset exists at this path under a Resources folder,
        // and Instantiate then throws. Every Level and Stage pair the arrows can reach therefore
        // needs a matching prefab.
        GameObject prefab = (GameObject)Resources.Load(name);
        GameObject instance = Instantiate(prefab);
        // Passing false keeps the prefab's stored local position, rotation and scale relative to
        // parentObject instead of preserving its world placement.
        instance.transform.SetParent(parentObject.transform, false);

        // The button refresh runs after the swap and reads the same, already updated Stage.
        StartCoroutine("Move_Button0" + Level);
        // The zero-second wait only ends the coroutine on a later frame; all the work above runs
        // synchronously as soon as it is started.
        yield return new WaitForSeconds(0f);
    }

    /// <summary>
    /// Attaches the new object to the root of parent's hierarchy, not to parent itself, then forces
    /// local position (0, 90, 0), identity rotation and unit scale. With a null parent the object
    /// stays at scene root, so those local values act as world values.
    /// </summary>
    public static GameObject InstantiateGameObject(GameObject prefab, Transform parent)
    {
        var gameObject = Instantiate(prefab);
        var transform = gameObject.transform;

        if (parent != null)
        {
            transform.SetParent(parent.root, false);
        }

        transform.localPosition = new Vector3(0f, 90, 0f);
        transform.localRotation = Quaternion.identity;
        transform.localScale = Vector3.one;

        return gameObject;
    }
    /// <summary>
    /// Level 1: stage 0 disables all three buttons and any other stage allows only Back. Like every
    /// Move_ButtonNN coroutine, it applies the states at once when started, before its only yield.
    /// </summary>
    public IEnumerator Move_Button01()
    {
        if(Stage == 0)
        {
            Left.GetComponent<Button>().interactable = false;
            Right.GetComponent<Button>().interactable = false;

            Back.GetComponent<Button>().interactable = false;
        }

        else
        {
            Left.GetComponent<Button>().interactable = false;
            Right.GetComponent<Button>().interactable = false;

            Back.GetComponent<Button>().interactable = true;
        }
        yield return new WaitForSeconds(0f);

       
    }
    public IEnumerator Move_Button02()
    {

        // Level 2: stage 0 enables Left and Right and disables Back, matching Move_Left (0 to 1)
        // and Move_Right (0 to 2); stages 1 to 7 allow only Back. Each case sets all three
        // buttons, and a Stage with no case leaves them as they were.
        switch (Stage)
        {
            case 0:
                Left.GetComponent<Button>().interactable = true;
                Right.GetComponent<Button>().interactable = true;

                Back.GetComponent<Button>().interactable = false;

                break;
            case 1:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 2:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 3:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 4:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 5:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 6:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 7:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;

        }
        yield return new WaitForSeconds(0f);

    }

    /// <summary>
    /// Level 3: stage 0 enables only Left, which Move_Left maps to stage 11; every other stage
    /// allows only Back.
    /// </summary>
    public IEnumerator Move_Button03()
    {
        if (Stage == 0)
        {
            Left.GetComponent<Button>().interactable = true;
            Right.GetComponent<Button>().interactable = false;

            Back.GetComponent<Button>().interactable = false;
        }

        else
        {
            Left.GetComponent<Button>().interactable = false;
            Right.GetComponent<Button>().interactable = false;

            Back.GetComponent<Button>().interactable = true;
        }
        yield return new WaitForSeconds(0f);

    }
    public IEnumerator Move_Button04()
    {

        // Level 4: stage 2 enables both arrows (Left to 3, Right to 10), and stages 8 and 10
        // enable Right (to 4 and to 11). The other listed stages allow only Back, and an unlisted
        // value such as 14 keeps the previous states.
        switch (Stage)
        {
            case 0:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = false;

                break;
            case 1:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 2:
                Left.GetComponent<Button>().interactable = true;
                Right.GetComponent<Button>().interactable = true;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 3:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 4:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 5:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 6:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 7:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 8:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = true;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 9:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 10:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = true;

                // In stage 10, Back is disabled while the static flag BG04_13_Cp02.CP041302 is
                // true, so that flag must be current whenever this coroutine runs.
                if(BG04_13_Cp02.CP041302 == false)
                {
                    Back.GetComponent<Button>().interactable = true;
                }

                else
                {
                    Back.GetComponent<Button>().interactable = false;
                }
                
                break;
            case 11:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 12:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 13:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            

            case 15:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 20:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;

            case 25:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;



        }
        yield return new WaitForSeconds(0f);

    }

    public IEnumerator Move_Button05()
    {
        // Level 5: stage 0 disables everything and any other stage allows only Back. Move_Left and
        // Move_Right have no level 5 mapping, so the arrows never change Stage here.
        if (Stage == 0)
        {
            Left.GetComponent<Button>().interactable = false;
            Right.GetComponent<Button>().interactable = false;

            Back.GetComponent<Button>().interactable = false;
        }

        else
        {
            Left.GetComponent<Button>().interactable = false;
            Right.GetComponent<Button>().interactable = false;

            Back.GetComponent<Button>().interactable = true;
        }
        yield return new WaitForSeconds(0f);

    }
    public IEnumerator Move_Button06()
    {

        // Level 6 branches most. Stages 0 and 1 enable both arrows (Left to 20, Right to 3), stage
        // 3 enables Right (to 12), stages 20 and 21 enable Left (to 29), and stage 27 enables
        // Right (to 4); other listed stages allow only Back. Unlisted values such as 5 or 9 leave
        // the buttons unchanged.
        switch (Stage)
        {
            case 0:
                Left.GetComponent<Button>().interactable = true;
                Right.GetComponent<Button>().interactable = true;

                Back.GetComponent<Button>().interactable = false;

                break;
            case 1:
                Left.GetComponent<Button>().interactable = true;
                Right.GetComponent<Button>().interactable = true;

                Back.GetComponent<Button>().interactable = false;

                break;
            case 2:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 3:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = true;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 4:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            
            case 6:

                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 7:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 8:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;

            case 10:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;

            case 12:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 13:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 14:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 15:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 17:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 20:
                Left.GetComponent<Button>().interactable = true;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 21:
                Left.GetComponent<Button>().interactable = true;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;
            case 23:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;

            case 25:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;

            case 27:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = true;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 28:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;
                break;
            case 29:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;

            case 30:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;

            case 36:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;

            case 39:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;

            case 40:
                Left.GetComponent<Button>().interactable = false;
                Right.GetComponent<Button>().interactable = false;

                Back.GetComponent<Button>().interactable = true;

                break;



        }
        yield return new WaitForSeconds(0f);

    }

    public IEnumerator Move_Button07()
    {
        // Level 7: stage 0 enables only Right, which Move_Right maps to stage 6; other stages
        // allow only Back.
        if (Stage == 0)
        {
            Left.GetComponent<Button>().interactable = false;
            Right.GetComponent<Button>().interactable = true;

            Back.GetComponent<Button>().interactable = false;
        }

        else
        {
            Left.GetComponent<Button>().interactable = false;
            Right.GetComponent<Button>().interactable = false;

            Back.GetComponent<Button>().interactable = true;
        }
        yield return new WaitForSeconds(0f);

    }

    /// <summary>
    /// Sets the static active flags on the Button_LLNN classes to false, grouped by the first two
    /// digits of each class name. The work happens at once when the coroutine is started.
    /// </summary>
    public IEnumerator Active_false()
    {
        Button_0101.active0101 = false;
        Button_0102.active0102 = false;
        Button_0103.active0103 = false;
        Button_0104.active0104 = false;
        Button_0105.active0105 = false;

        Button_0201.active0201 = false;
        Button_0202.active0202 = false;
        Button_0203.active0203 = false;
        Button_0204.active0204 = false;
        Button_0205.active0205 = false;
        Button_0206.active0206 = false;

        Button_0301.active0301 = false;
        Button_0302.active0302 = false;
        Button_0303.active0303 = false;
        Button_0304.active0304 = false;

        Button_0401.active0401 = false;
        Button_0403.active0403 = false;
        Button_0404.active0404 = false;

        Button_0501.active0501 = false;
        Button_0502.active0502 = false;
        Button_0503.active0503 = false;
        Button_0504.active0504 = false;
        Button_0505.active0505 = false;
        Button_0506.active0506 = false;
        Button_0507.active0507 = false;

        Button_0601.active0601 = false;
        Button_0602.active0602 = false;
        Button_0603.active0603 = false;
        Button_0604.active0604 = false;
        Button_0606.active0606 = false;
        Button_0607.active0607 = false;
        Button_0608.active0608 = false;
        Button_0609.active0609 = false;

        Button_0701.active0701 = false;
        Button_0702.active0702 = false;
        Button_0703.active0703 = false;
        Button_0704.active0704 = false;
        Button_0705.active0705 = false;
        Button_0706.active0706 = false;
        yield return new WaitForSeconds(0f);

    }
}
