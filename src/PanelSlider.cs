/*
 * Slides its panel into view (local x 0) with SlideIn and back to where it is parked (local x
 * -500) with SlideOut, over a short time. Both are started by name with StartCoroutine.
 */
using System.Collections;
using UnityEngine;

public class PanelSlider : MonoBehaviour
{
	[SerializeField]
	private float duration = 0.3f;

	public IEnumerator SlideIn()
	{
		return Slide(0f);
	}

	public IEnumerator SlideOut()
	{
		return Slide(-500f);
	}

	private IEnumerator Slide(float x)
	{
		Vector3 from = transform.localPosition;
		float time = 0;
		while (time < duration) {
			time += Time.deltaTime;
			transform.localPosition = new Vector3(Mathf.Lerp(from.x, x, time / duration), from.y, from.z);
			yield return 0;
		}
	}
}
