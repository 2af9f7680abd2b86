/*
 * When the static Button_0703.active0703 is set, a press plays a sound, parks "Red" at x -500,
 * clears the flag, passes BG to MoveManager.Stage, starts Move and destroys "BG".
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_020_Cp02 : MonoBehaviour {
	public GameObject zero;
	public GameObject one;
	public GameObject Move;

	[SerializeField]
	private int BG;

	public void ButtonPush(){
		if (Button_0703.active0703) {
			SoundManager.Instance.PlaySE (16);
			one = GameObject.FindWithTag ("Red");
			one.transform.position = new Vector3 (-500.0f, 0.0f, 0.0f);
			Button_0703.active0703 = false;

			Move = GameObject.FindWithTag ("MoveManager");
			zero = GameObject.FindWithTag ("BG");
			MoveManager.Stage = BG;
			Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
			Destroy (zero);
		}
	}
}
