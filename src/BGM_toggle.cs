/*
 * Mirrors the static BGM_check into the Toggle at Start; on change it stores the toggle state
 * there and sets SoundManager.V_BGM to 1 or 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class BGM_toggle : MonoBehaviour {

	private Toggle toggleBGM;
	public GameObject zero;

	public static bool BGM_check = true;

	void Start () {
		toggleBGM = GetComponent<Toggle>();

		if (BGM_check == false) {
			toggleBGM.isOn = false;
		}
	}

	public void ChangeToggle(){

		if (true == toggleBGM.isOn) {
			BGM_check = true;
			SoundManager.V_BGM = 1.0f;
		} else {
			BGM_check = false;
			SoundManager.V_BGM = 0.0f;

		}

	}
}
