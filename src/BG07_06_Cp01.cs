/*
 * Works only once BG07_07_CP_count.CP0707_count is true: Start then moves "CP03" onto this
 * object's local position, and a press sets MoveManager.Stage to BG, starts Move and destroys
 * "BG".
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_06_Cp01 : MonoBehaviour {
	public GameObject zero;
	public GameObject one;
	public GameObject Move;

	[SerializeField]
	private int BG;

	// Use this for initialization
	void Start () {
		if (BG07_07_CP_count.CP0707_count == true) {
			zero = GameObject.FindWithTag ("CP03");
			zero.transform.localPosition = this.transform.localPosition;
		}
	}

	public void ButtonPush(){
		if (BG07_07_CP_count.CP0707_count == true) {
			Move = GameObject.FindWithTag ("MoveManager");
			zero = GameObject.FindWithTag ("BG");
			MoveManager.Stage = BG;
			Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
			Destroy (zero);
		}
	}
}
