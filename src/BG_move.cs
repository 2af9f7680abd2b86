/*
 * A press passes BG to MoveManager.Stage, starts Move and destroys the current "BG" object.
 */
using UnityEngine;

public class BG_move : MonoBehaviour {
	public GameObject zero;
	public GameObject Move;

	[SerializeField]
	private int BG;
	// Use this for initialization
	void Start () {
	
	}

	public void ButtonPush(){
		Move = GameObject.FindWithTag ("MoveManager");
		zero = GameObject.FindWithTag ("BG");
		MoveManager.Stage = BG;
		Move.GetComponent<MoveManager> ().StartCoroutine ("Move");
		Destroy (zero);
		// On Level 7, targets 26, 27 and 28 also play an extra sound.
		if (MoveManager.Level == 7) {
			if (BG == 26 || BG == 27 || BG == 28) {
				SoundManager.Instance.PlaySE (48);
			}
		}
	}

}
