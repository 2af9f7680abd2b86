/*
 * Holds only a public B_Position vector; Start is empty.
 */
using UnityEngine;

public class btn_active : MonoBehaviour
{
	public Vector3 B_Position;
	// Use this for initialization
	void Start ()
		
	{
	}

}
