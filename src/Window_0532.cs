/*
 * Like Window_0531 but with sound effect 35: it destroys the open Item_Window and instantiates
 * hogePrefab under the root of this transform.
 */
using UnityEngine;

public class Window_0532 : MonoBehaviour {
	
	public GameObject one;
	[SerializeField]
	/*The prefab for instantiating.*///パネル

	private GameObject  hogePrefab;
	/*Objects to create an instance of.*/


	public void ButtonPush()
	{
				SoundManager.Instance.PlaySE (35);

		one=GameObject.FindWithTag("Item_Window");
		Destroy (one);
		GameObject hoge = MoveManager.InstantiateGameObject(hogePrefab, transform);  




		
	}}
