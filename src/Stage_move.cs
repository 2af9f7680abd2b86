/*
 * Scene-change button. A click plays a sound effect and instantiates the fadeManager prefab if no
 * FadeManager singleton exists. It then asks that singleton to load NextSceneName with a
 * one-second fade. Separately, Update waits one second, then watches for Space, Fire1 or Jump, and
 * its only effect is to set pushEnable, which stops further polling.
 */
using UnityEngine;

public class Stage_move : MonoBehaviour
{
	private bool pushEnable;

	private bool nextScened;

	private float timer;
	public string NextSceneName = string.Empty;
	public string ButtonText = string.Empty;
	public GameObject fadeManager;
	void Awake()
	{
		
	}
	
	void Start()
	{
		pushEnable = false;
		nextScened = false;
		timer = 1.0f;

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
		if (SingletonMonoBehaviour<FadeManager>.Instance == null) {
			Instantiate(fadeManager);
		}
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel(NextSceneName, 1f);
		nextScened = true;
	}
}
