using UnityEngine;

/// <summary>
/// When pushed, asks the first FlagManager found in the scene to reset its flags.
/// </summary>
public class Reset : MonoBehaviour {
    // Use this for initialization
    void Start () {
	}

    public void ButtonPush()
    {
     FindObjectOfType<FlagManager>().ResetFlags();
        Debug.Log("Reset");
    }
}
