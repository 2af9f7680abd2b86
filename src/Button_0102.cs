/*
 * Toggles on the static active0102, shared by every instance: when clear, a press moves zero onto
 * this button, starts MoveManager's Active_false coroutine and sets it; when set, a press parks
 * zero at x -500, destroys "Item_Window", spawns hogePrefab via MoveManager.InstantiateGameObject
 * and clears it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button_0102 : MonoBehaviour
{
		public GameObject zero;
		public GameObject one;
		public GameObject three;
	
		public static bool active0102 = false;
	
		private Vector3 B_Position;

		[SerializeField]
		private GameObject hogePrefab;

		// Use this for initialization
		void Start ()
		{
		}

		public void ButtonPush(){

				if (active0102 == false) {
						zero.transform.position = gameObject.transform.position;
						three = GameObject.FindWithTag ("MoveManager");
						three.GetComponent<MoveManager> ().StartCoroutine ("Active_false");
						active0102 = true;
				} else {
						zero.transform.position = new Vector3 (-500.0f, 0.0f, 0.0f);
						one = GameObject.FindWithTag ("Item_Window");
						Destroy (one);

			GameObject hoge = MoveManager.InstantiateGameObject(hogePrefab, transform);
						active0102 = false;
	}
	
		}
}
