using UnityEngine;
using UnityEngine.UI;

public class CircleButton : Button, ICanvasRaycastFilter
{
	public float radius = 50f;

	public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
	{
		// Accepts a hit only within radius of the button's pivot, in the button's own units: the
		// screen point is taken into its rect through the event camera.
		Vector2 local;
		RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)transform, sp, eventCamera, out local);
		return local.magnitude < radius;
	}


	void Start()
	{

	}
	void Update()
	{

	}
}
