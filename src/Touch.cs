using UnityEngine;

public class Touch : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		getClickObject();


	}
	
	/// <summary>
	/// Logs the name of the object under a left click.
	/// </summary>
	private void getClickObject()
	{
		// mouse left clicked
		if (Input.GetMouseButtonDown(0))
		{
			Debug.Log("TouchedName=");
			
			// Camera.main needs a camera tagged MainCamera.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			float distance = 10;
			
			// Physics2D only hits Collider2D objects within 10 units of the camera.
			RaycastHit2D hit2d = Physics2D.Raycast(ray.origin, ray.direction, distance);
			
			if(hit2d.collider)
			{
				Debug.Log(hit2d.collider.gameObject.name);
			}
		}
	}
}
