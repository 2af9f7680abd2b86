/*
 * Holds the digits entered so far in the static stTarget; count compares its last six digits with
 * a fixed value and, on a match, sets CP0707_count, which BG07_06_Cp01 reads.
 */
using UnityEngine;
using System.Collections;

public class BG07_07_CP_count : MonoBehaviour {

	public GameObject zero;
	public GameObject one;

	public static bool CP0707_count;

	public static string stTarget = null;

	// Use this for initialization
	void Start () {
		stTarget = string.Empty;
	}

	public IEnumerator count(){
		SoundManager.Instance.PlaySE (7);
		// Only the six newest digits are kept: "1234567" becomes "234567".
		if (stTarget.Length > 6) {
			stTarget = stTarget.Substring (stTarget.Length - 6);
		}
		int st = int.Parse (stTarget);
		Debug.Log(stTarget);
		if (st == 359167) {
		// This block runs on the first match only, since CP0707_count is set true below.
		if (CP0707_count == false) {
				zero = GameObject.FindWithTag ("Button02");
				BG07_010_key.CP0701001 = true;
				Destroy (zero);

			one = GameObject.FindWithTag ("Red");
			one.transform.position = new Vector3 (-500.0f, 0.0f, 0.0f);
			Button_0702.active0702 = false;
		}
			
		SoundManager.Instance.PlaySE (20);
			Debug.Log ("success");
				CP0707_count = true;
		}
				yield return new WaitForSeconds (0.0f);
	}
}
