/*
 * Click handler that moves the assigned object to local position (-500, 0, -80).
 */
using UnityEngine;

public class Sound_window_colse : MonoBehaviour {
	
	[SerializeField]
	private GameObject zero;
	public void ClickTest()
	{
		zero.transform.localPosition=new Vector3(-500,0,-80);
	}
}
