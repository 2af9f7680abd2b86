/*
 * On each push, loads the stageBG02_01 prefab from Resources and instantiates it under
 * parentObject, keeping the prefab's local transform values.
 */
using UnityEngine;

public class Item_Stick: MonoBehaviour{

	public GameObject parentObject;

	public void ButtonPush(){

		GameObject prefab = (GameObject)Resources.Load ("Prefabs/stageBG02_01");

		GameObject instance = GameObject.Instantiate (prefab);
		
		instance.transform.SetParent (parentObject.transform, false);
		
		Debug.Log ("Button Push !!");
	}
}
