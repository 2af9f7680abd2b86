/*
 * On the first press after Start, moves "one" onto the world position of "zero" and shifts "zero"
 * 50 units left in local space.
 */
using UnityEngine;

public class BG02_05_Cp01 : MonoBehaviour {

	public static bool CP020501 = false;

	//インスペクターから値を入れる
	public GameObject parentObject;

	//インスペクターから値を入れる
	[SerializeField]
	GameObject zero;
	[SerializeField]
	GameObject one;

	// Use this for initialization
	void Start () {

		// This flag is reset on every Start, so the move can happen once each time this object is
		// created.
		CP020501 = false;
	}

	public void ButtonPush () {

		if (!CP020501) {
			CP020501 = true;

			one.transform.position = zero.transform.position;
			zero.transform.localPosition += new Vector3 (-50, 0, 0);
		}
	}
}
