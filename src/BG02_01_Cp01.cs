/*
 * Loads Prefabs/stageBG02_03 from Resources and sets Stage to 3. It parents a new instance under
 * the Canvas-tagged object and destroys the old BG, without running MoveManager's Move coroutine.
 */
using UnityEngine;

public class BG02_01_Cp01 : MonoBehaviour
{

	public GameObject zero;
	public GameObject parentObject;


	void Start ()
    {
	}
		

	public void ButtonPush ()
	{
		zero = GameObject.FindWithTag ("BG");
		parentObject = GameObject.FindWithTag ("Canvas");
		GameObject prefab = (GameObject)Resources.Load ("Prefabs/stageBG02_03");
		MoveManager.Stage = 3;
		GameObject instance = Instantiate (prefab);
		// Passing false keeps the prefab's local layout instead of preserving its world position
		// under the Canvas.
		instance.transform.SetParent (parentObject.transform, false);
		Destroy (zero);
	}
}
