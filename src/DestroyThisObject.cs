using UnityEngine;

public class DestroyThisObject : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void DestoyThis() {
		// Destroys the whole GameObject, not only this component.
		Destroy(this.gameObject);
	}
}
