/*
 * Alternates two actions on ButtonPush, held in the static active0202: first zero jumps to this
 * button and MoveManager runs Active_false; then zero goes to (-500, 0, 0), Item_Window is
 * destroyed and hogePrefab is instantiated.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button_0202 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject three;

    Vector3 B_Position;
    public static bool active0202 = false;
    [SerializeField]
    private GameObject hogePrefab;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void ButtonPush()
    {

        if (!active0202) {

            zero.transform.position = this.transform.position;

            // The tag is looked up on every press, so an object tagged MoveManager that has a
            // MoveManager component must exist, or the next line throws.
            three = GameObject.FindWithTag("MoveManager");
            three.GetComponent<MoveManager>().StartCoroutine("Active_false");

            active0202 = true;
        }
        else {

            zero.transform.position = new Vector3(-500, 0, 0);
            one = GameObject.FindWithTag("Item_Window");
            GameObject.Destroy(one);

            GameObject hoge = MoveManager.InstantiateGameObject(hogePrefab, this.transform);

            active0202 = false;
        }
    }
}
