/*
 * Stage-clear button. A click does nothing unless one of several static clear flags is set or
 * MoveManager.Level is 7. Otherwise it marks the current stage in FlagManager's flags, saves them
 * and fades to NextSceneName over one second. Update polls keys the same way Stage_move does.
 */
using UnityEngine;

public class Stage_move1_2 : MonoBehaviour
{

	
	private bool pushEnable;
	
	private bool nextScened;
	
	private float timer;

	private int Level;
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

		if (Button_0105.active0105 || Button_0205.active0205 ||BG03_09_Cp02.CP030902||BG04_25_Cp01.CP042501||BG05_08_Cp02.CP050802||BG06_04_Cp06.CP060406|| MoveManager.Level == 7) {
			Debug.Log ("Button2 click!");
			SoundManager.Instance.PlaySE (0);
			// The stage index is parsed from the name of the object tagged Level. That name must
			// be an integer string, or int.Parse throws and no flag is saved.
			Level = int.Parse(GameObject.FindWithTag ("Level").name);
			FlagManager.Instance .flags[Level]= true;
			FindObjectOfType<FlagManager> ().Save ();
			
			
			if (SingletonMonoBehaviour<FadeManager>.Instance == null) {
				Instantiate (fadeManager);
			}
			SingletonMonoBehaviour<FadeManager> .Instance .LoadLevel (NextSceneName, 1f);
			nextScened = true;
		}
	}
}
