/*
 * A click plays sound effect 34, destroys the object currently tagged Item_Window, and builds a
 * new one from hogePrefab through MoveManager, under the root of this transform.
 */
using UnityEngine;

public class Window_0531 : MonoBehaviour {
	
	public GameObject one;
	[SerializeField]
	/*The prefab for instantiating.*///パネル

	private GameObject  hogePrefab;
	/*Objects to create an instance of.*/
	
	public void ButtonPush()
	{
		SoundManager.Instance.PlaySE (34);

		one=GameObject.FindWithTag("Item_Window");
		Destroy (one);
		GameObject hoge = MoveManager.InstantiateGameObject(hogePrefab, transform);  

		
		
		
		
	}}
