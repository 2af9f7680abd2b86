/*
 * On each press this checks a three-digit combination. When the static counters of BG06_08_Cp01,
 * Cp02 and Cp03 read 2, 1 and 6, it moves the object tagged CP05 to local origin and plays a
 * second sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_08_Cp04 : MonoBehaviour {

	public GameObject zero;
	public GameObject Move;
	int n = 0;
	public GameObject parentObject;
	// Use this for initialization
	void Start () {
	}

	public void ButtonPush()
	{
		SoundManager.Instance.PlaySE(8);
		if (BG06_08_Cp01.countCP6_08_01 == 2 && BG06_08_Cp02.countCP6_08_02 == 1 && BG06_08_Cp03.countCP6_08_03 == 6) {
				zero = GameObject.FindWithTag ("CP05");
			zero.transform.localPosition = new Vector3 (0, 0, 0);
				SoundManager.Instance.PlaySE (45);
			}
			System.GC.Collect ();
		}
	}
