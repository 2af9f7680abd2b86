/*
 * Toggles on each ButtonPush through the static active0201 flag. The first press moves zero here,
 * starts MoveManager's Active_false coroutine and, if Button_0204 is already active, pairs the two
 * buttons. The second press parks zero at (-500, 0, 0), destroys the Item_Window object and
 * instantiates hogePrefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button_0201 : MonoBehaviour
{

    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject three;

    Vector3 B_Position;
    public static bool active0201 = false;

    [SerializeField]
    private GameObject hogePrefab;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void ButtonPush()
    {

        if (!active0201) {

            zero.transform.position = this.transform.position;

            // Pairing case: this press moves two onto this button, plays sound 11, removes both
            // this button and the object tagged Button04, and sends zero straight back to (-500,
            // 0, 0), undoing the move just made above.
            if (Button_0204.active0204) {
                two.transform.position = this.transform.position;
                // Unity defers Destroy to the end of the frame, so the code below still runs and
                // active0201 still becomes true.
                Destroy(this.gameObject);

                // 絆決定SE
                SoundManager.Instance.PlaySE(11);

                three = GameObject.FindWithTag("Button04");
                Destroy(three);
                zero.transform.position = new Vector3(-500, 0, 0);

            }

            three = GameObject.FindWithTag("MoveManager");
            three.GetComponent<MoveManager>().StartCoroutine("Active_false");

            active0201 = true;
        }
        else {

            zero.transform.position = new Vector3(-500, 0, 0);
            one = GameObject.FindWithTag("Item_Window");
            GameObject.Destroy(one);

            
            GameObject hoge = MoveManager.InstantiateGameObject(hogePrefab, this.transform);

            active0201 = false;
        }
    }
}
