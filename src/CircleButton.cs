using UnityEngine;
using UnityEngine.UI;

public class CircleButton : Button, ICanvasRaycastFilter
{
	public float radius = 50f;

	public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
	{
		// Accepts a hit only within radius of the button's pivot. The comparison uses screen-point
		// units directly against transform.position.
		return Vector2.Distance(sp, transform.position) < radius;
	}


	void Start()
	{

	}
	void Update()
	{

	}
}
