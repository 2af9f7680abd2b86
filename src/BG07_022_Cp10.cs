using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// BG07 022 cp10.
/// 
/// Submitボタンを押したら、正解のコネクタの場合... CP03を削除する。
/// </summary>
public class BG07_022_Cp10 : MonoBehaviour {
	public GameObject zero;
	public GameObject Move;

	private int n;

	public GameObject parentObject;

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Buttons the push.
	/// まず、SE再生。
	/// 正解のコネクタに操作して、Submitボタンを押したら、CP03を削除。
	/// </summary>
	public void ButtonPush(){
				SoundManager.Instance.PlaySE (8);
			if (BG07_022_Cp05.countCP7_022_05 == 4 && BG07_022_Cp06.countCP7_022_06 == 0 && BG07_022_Cp07.countCP7_022_07 == 5 &&
				BG07_022_Cp08.countCP7_022_08 == 3 && BG07_022_Cp09.countCP7_022_09 == 7) {
			zero = GameObject.FindWithTag ("CP03");
						Destroy (zero);
				}
		
		System.GC.Collect();
	}
}
