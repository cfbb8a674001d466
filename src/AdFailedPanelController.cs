using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Toggles only AdFailedPanelChild; this object itself stays active.
/// </summary>
public class AdFailedPanelController : MonoBehaviour {
	public GameObject AdFailedPanelChild;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Showing and closing only switch the child's active state, never destroy it.
	/// </summary>
	public void openAdFailedPanel()
	{
		AdFailedPanelChild.SetActive (true);
	}

	public void closeThis()
	{
		AdFailedPanelChild.SetActive (false);
	}
}
