/*
 * On start, begins loading the Title scene in the background with activation held back. It then
 * fades to NextSceneName over 5.5 seconds through the FadeManager singleton, creating it from the
 * prefab if none exists.
 */
using UnityEngine;

public class Start_fade : MonoBehaviour
{
	private bool nextScened;

	private float timer;

    public string NextSceneName = string.Empty;
    public string ButtonText = string.Empty;
    public GameObject fadeManager;
	private AsyncOperation m_AsyncOpe = null;

	void Awake()
	{
		
		nextScened = false;

	}
	
	void Start()
	{
		AsyncOperation other = Application.LoadLevelAsync ("Title");
		other .allowSceneActivation = false;

		// シーンのロードを開始
		m_AsyncOpe = Application.LoadLevelAsync( "Title" );
		
		// すぐにシーンの移行をしないように設定
		m_AsyncOpe.allowSceneActivation = false; //←ここがポイント		
		
		if (SingletonMonoBehaviour<FadeManager>.Instance == null) {
			Instantiate(fadeManager);
		}
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel(NextSceneName, 5.50f);
			nextScened = true;

	}




	
}
