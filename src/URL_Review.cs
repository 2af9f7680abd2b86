/*
 * Review button. A click plays a sound and opens the store page of the free or premium edition,
 * depending on MoveManager.premium. It then fades to NextSceneName over half a second, creating
 * the FadeManager from the prefab if it is missing. Update only sets pushEnable, after a
 * half-second delay, when Space, Fire1 or Jump is pressed.
 */
using UnityEngine;

public class URL_Review : MonoBehaviour
{
	private bool pushEnable;
	
	private bool nextScened;
	
	private float timer;

	public string NextSceneName = string.Empty;
	public string ButtonText = string.Empty;
	public GameObject fadeManager;

	void Start()
	{
		pushEnable = false;
		nextScened = false;
		timer = 0.5f;

	}

	void Update()
	{
		
		if(nextScened || pushEnable )return;
		timer -= Time.deltaTime;
		
		if(timer > 0)return;
		
		
		if (Input.GetKeyDown(KeyCode.Space) || Input.GetButtonDown("Fire1") || Input.GetButtonDown("Jump")) {
			pushEnable = true;
			
		}
	}
	public void OnClick()
		{
		SoundManager.Instance.PlaySE (1);
		Debug.Log ("Button2 click!");
		//!ここをリビューでリンク、プレミアムと通常を制御する。
		if (MoveManager .premium==false) {
			Application .OpenURL("https://play.google.com/store/apps/details?id=com.Dalnelin.Ruin_adventure");
		}
		// Premium is a bool, so exactly one of the two pages opens.
		if (MoveManager .premium==true) {
			Application .OpenURL("https://play.google.com/store/apps/details?id=com.Dalnelin.Ruin_adventure_premium");
		}
		if (SingletonMonoBehaviour<FadeManager>.Instance == null) {
			Instantiate(fadeManager);
		}
		SingletonMonoBehaviour<FadeManager> .Instance .LoadLevel (NextSceneName, 0.50f);
		nextScened = true;


	}
}
