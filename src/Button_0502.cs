/*
 * Alternates through the static active0502 between placing zero here and starting MoveManager's
 * Active_false coroutine, and parking zero at (-500, 0, 0), destroying Item_Window and
 * instantiating hogePrefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button_0502 : MonoBehaviour
{


    public GameObject zero;
    public GameObject one;
    public GameObject three;

    Vector3 B_Position;
    public static bool active0502 = false;
    [SerializeField]
    private GameObject hogePrefab;

    void Start()
    {

    }

    public void ButtonPush()
    {

        if (!active0502) {

            zero.transform.position = this.transform.position;
            three = GameObject.FindWithTag("MoveManager");
            three.GetComponent<MoveManager>().StartCoroutine("Active_false");

            active0502 = true;
        }
        else {

            zero.transform.position = new Vector3(-500, 0, 0);
            // Found before the instantiate call, so the destroyed object predates this press
            // rather than being the new one.
            one = GameObject.FindWithTag("Item_Window");
            GameObject.Destroy(one);
            GameObject hoge = MoveManager.InstantiateGameObject(hogePrefab, this.transform);
            active0502 = false;
        }
    }
}
