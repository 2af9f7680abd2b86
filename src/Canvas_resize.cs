/*
 * Caps the screen height at 256 pixels on Awake and keeps the aspect ratio, so 1920x1080 becomes
 * 455x256.
 */
using UnityEngine;

public class Canvas_resize : MonoBehaviour {

	private void Awake() {

		float scale = 256f / Screen.height;
		if (scale > 1f) {
			scale = 1f;
		}

		int width = (int)(Screen.width * scale);
		int height = (int)(Screen.height * scale);
		Screen.SetResolution(width, height, true, 15);
	}
}
