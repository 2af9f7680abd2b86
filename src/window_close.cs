/*
 * Closes the item window by destroying the object tagged Item_Window.
 */
using UnityEngine;

//! リュックウインドウを制御する。
public class window_close : MonoBehaviour
{
	public GameObject zero;
	public void ButtonPush()
	{
		
		zero=GameObject.FindWithTag("Item_Window");
		Destroy (zero);
		
		
	}
}
