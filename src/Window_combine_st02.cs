/*
 * Item-combine handler that acts only while Button_0201.active0201 is true. It plays sound effect
 * 11, swaps the open item window for a new one from hogePrefab, and destroys the objects tagged
 * Button04 and Button01. It also moves Button06 to the origin and Red to local x -500.
 */
using UnityEngine;

public class Window_combine_st02 : MonoBehaviour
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
		if (Button_0201.active0201 == true) {
			SoundManager.Instance.PlaySE (11);
			
			
			// Looked up before instantiating, so the freshly built window is not the one
			// destroyed.
			one=GameObject.FindWithTag("Item_Window");
			GameObject hoge = MoveManager.InstantiateGameObject(hogePrefab, transform); 
			Destroy (one);
			
			
			two=GameObject.FindWithTag("Button04");
			Destroy (two);
			
			zero=GameObject.FindWithTag("Button01");
			Destroy (zero);								
			
			
			three= GameObject.FindWithTag ("Button06");
			three .transform.localPosition=new Vector3(0,0,0);

			
			// Clearing the flag that guarded this press means another press does nothing until the
			// flag is set again.
			Button_0201.active0201=false;
			Button_0201.active0201=false;
			
			
			three=GameObject.FindWithTag("Red");
			three.transform.localPosition=new Vector3(-500,0,0);
			
			
			
		}
		
	}

}
