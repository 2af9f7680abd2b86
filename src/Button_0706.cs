/*
 * Each push flips a static flag. When it is off, zero moves onto this button and MoveManager's
 * Active_false coroutine starts. When it is on, zero parks at x -500, the Item_Window-tagged
 * object is destroyed, and hogePrefab is instantiated through MoveManager with this transform.
 */
using UnityEngine;


public class Button_0706: MonoBehaviour {

	//ブロワー//
	public GameObject zero;
	
	//アイテムウインドウ//
	public GameObject one;
	public GameObject three;
	
	//PartB//
	private Vector3 B_Position;
	
	[SerializeField]
	private GameObject hogePrefab;
	
	
	//アイテムウインドウの存在
	public static bool active0706 = false;
	
	
	private void Start(){
		
		
	}
	
	
	
	public void ButtonPush() {

		// The flag is static, so it outlives this instance; FadeManager sets it back to false on
		// every scene change.
		if (active0706 == false) {
		
			//アイテムウインドウの表示
			zero.transform.position = transform.position;


			//タイマー起動//
			three = GameObject.FindWithTag ("MoveManager");
			three.GetComponent<MoveManager> ().StartCoroutine ("Active_false");
				

			active0706 = true;
			
		}
		
		else {
			
			//アイテムウインドウの非表示
			zero.transform.position = new Vector3(-500, 0, 0);
			
			
			//アイテムウィンドウの消去
			one = GameObject.FindWithTag("Item_Window");
			Destroy(one);
			
			//Prefab AのObjectを生成する
			GameObject obj = MoveManager.InstantiateGameObject(hogePrefab, transform);
			
			
			active0706 = false;
		}
	}
	
	
}
