/*
 * One-time trigger. The first press plays sound effect 2, brings the object tagged Button02 to its
 * local origin, sets CP060603 and destroys this object; Start destroys it at once if CP060603 is
 * already set.
 */
using UnityEngine;

public class BG06_06_sphere : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP060603 = false;

    // Use this for initialization
    void Start()
    {
        if (CP060603)
        {
            Destroy(gameObject);
        }
        
    }

    public void ButtonPush()
    {
      
        if(!CP060603)
        {
            // 透明度は変更しない
            SoundManager.Instance.PlaySE(2);

            zero = GameObject.FindWithTag("Button02");
            zero.transform.localPosition = new Vector3(0, 0, 0);

            CP060603 = true;

            Destroy(gameObject);
        }
      
    }
}
