/*
 * While Button_0604.active0604 is set, a press uses it up, removes the Button04 object and pushes
 * the Red object aside. It then sets MoveManager stage 17, starts the Move coroutine and destroys
 * the BG object. A static flag records this, so Start repeats the hand-off whenever the object is
 * created again.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_10_Cp01 : MonoBehaviour {
	public GameObject zero;
	public GameObject one;
	public GameObject Move;
	public static bool CP061001 = false;
	private Image image;
	// Use this for initialization
	void Start () {
			if (CP061001) {

				Move = GameObject.FindWithTag ("MoveManager");
				zero = GameObject.FindWithTag ("BG");
				MoveManager.Stage = 17;
				Move.GetComponent<MoveManager> ().StartCoroutine("Move");
				Destroy (zero);
			}
	}
	public void ButtonPush(){
		if (Button_0604.active0604) {
			CP061001 = true;
				Button_0604.active0604 = false;
				// Red has to be found here before zero is reused for BG below. The x of -500 is a
				// world position, not a local one.
				zero = GameObject.FindWithTag ("Red");
				SoundManager.Instance.PlaySE (15);
				one = GameObject.FindWithTag ("Button04");
				Destroy (one);
				zero.transform.position = new Vector3 (-500, 0, 0);
				Move = GameObject.FindWithTag ("MoveManager");
				zero = GameObject.FindWithTag ("BG");
				MoveManager.Stage = 17;
				Move.GetComponent<MoveManager> ().StartCoroutine("Move");
				Destroy (zero);
		}
	}
}
