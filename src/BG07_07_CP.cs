/*
 * A press appends the serialized number, as text, to BG07_07_CP_count.stTarget and runs the count
 * coroutine on the "CP10" object.
 */
using UnityEngine;

public class BG07_07_CP : MonoBehaviour {

	public GameObject Count;

	[SerializeField]
	private int number;

	// Use this for initialization
	void Start () {
	
	}
	
	public void ButtonPush(){
		Count = GameObject.FindWithTag ("CP10");
		SoundManager.Instance.PlaySE (8);
		BG07_07_CP_count.stTarget += number;
		Count.GetComponent<BG07_07_CP_count> ().StartCoroutine ("count");
	}
}
