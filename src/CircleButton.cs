/*
 * A UI button that accepts raycasts only when the pointer lies within radius of its transform
 * position.
 */
using UnityEngine;
using UnityEngine.UI;

public class CircleButton : Button, ICanvasRaycastFilter {
	[SerializeField]
	private float radius = 50;

	public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) {
		// ヒットテスト 円
		float distance = Vector2.Distance(sp, transform.position);
		return distance < radius;
	}
}
