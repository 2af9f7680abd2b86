/*
 * Item-combine handler that acts only while Button_0204.active0204 is true. It plays sound effect
 * 11 and opens a new item window from hogePrefab. It destroys the old window and the objects
 * tagged Button04 and Button01, moves Button06 to the origin and Red to local x -500, and clears
 * Button_0201.active0201.
 */
using UnityEngine;

public class Window_combine_st01 : MonoBehaviour
{

	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public GameObject three;
	private Vector3 B_Position;
	[SerializeField]
	/*The prefab for instantiating.*/
	
	private GameObject  hogePrefab;
	/*Objects to create an instance of.*/

	public void ButtonPush()
	{
		if (Button_0204.active0204 == true) {
			SoundManager.Instance.PlaySE (11);
			
			
			
			// The old window is found before instantiating, so a new window with the same tag is
			// never the one destroyed.
			one=GameObject.FindWithTag("Item_Window");
			GameObject hoge = MoveManager.InstantiateGameObject(hogePrefab, transform); 
			Destroy (one);
			
			
			two=GameObject.FindWithTag("Button04");
			Destroy (two);
			
			zero=GameObject.FindWithTag("Button01");
			Destroy (zero);								
			
			
			three= GameObject.FindWithTag ("Button06");
			three .transform.localPosition=new Vector3(0,0,0);

			Button_0201.active0201=false;
			Button_0201.active0201=false;
			
			
			three=GameObject.FindWithTag("Red");
			three.transform.localPosition=new Vector3(-500,0,0);
			
			
			
			
		}
		
	}



}
