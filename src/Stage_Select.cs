/*
 * A button press plays sound effect 0 and starts the SlideIn coroutine on the PanelSlider of zero.
 */
using UnityEngine;

public class Stage_Select : MonoBehaviour
{
	public GameObject zero;
	public GameObject parentObject;

	
	public void ButtonPush()
	{
		SoundManager.Instance.PlaySE (0);
		zero.GetComponent<PanelSlider>().StartCoroutine("SlideIn");
		return;

	}
}
