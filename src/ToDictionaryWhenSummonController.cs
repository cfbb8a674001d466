/*
 * Moves the dictionary list to the position for the most recently saved picture index.
 * openDictionary has DictionaryController open the list, reads the saved int "latist_picture",
 * sets the local y of Contents from it and then deactivates this object. The value falls into
 * bands of six indices, 0–5 through 36–40, and each band has its own fixed y.
 */
using UnityEngine;

public class ToDictionaryWhenSummonController : MonoBehaviour {
	/// <summary>
	/// Must carry a DictionaryController, because openDictionary calls OpenDictionaryList on it.
	/// </summary>
	public GameObject Dictionary;
	/// <summary>
	/// Needs a RectTransform, since its localPosition is written directly.
	/// </summary>
	public GameObject Contents;
	public GameObject DicListNode_0;
	public UnityEngine.UI.Text DicListNode_0Text;
	public GameObject SocialButtonSummon;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void openDictionary(){
		// Contents is placed after OpenDictionaryList returns, so the y set here is the one that
		// stays if that call also moves Contents.
		Dictionary.GetComponent<DictionaryController> ().OpenDictionaryList ();
		// A missing key reads as 0 and lands in the first band, y = 400. For a value of 14, the
		// third test matches and y becomes 1900. The bands are disjoint, so at most one assignment
		// runs, and a value below 0 or above 40 leaves Contents where it was.
		if (SaveData.GetInt ("latist_picture", 0) == 0 || SaveData.GetInt ("latist_picture", 0) == 1 ||SaveData.GetInt ("latist_picture", 0) == 2 ||SaveData.GetInt ("latist_picture", 0) == 3 ||SaveData.GetInt ("latist_picture", 0) == 4 ||SaveData.GetInt ("latist_picture", 0) == 5) {
			Contents.GetComponent<RectTransform> ().localPosition = new Vector3 (0, 400, 0);
		}
		
		if (SaveData.GetInt ("latist_picture", 0) == 6 || SaveData.GetInt ("latist_picture", 0) == 7 ||SaveData.GetInt ("latist_picture", 0) == 8 ||SaveData.GetInt ("latist_picture", 0) == 9 ||SaveData.GetInt ("latist_picture", 0) == 10 ||SaveData.GetInt ("latist_picture", 0) == 11) {
			Contents.GetComponent<RectTransform> ().localPosition = new Vector3 (0, 1148, 0);
		}
		if (SaveData.GetInt ("latist_picture", 0) == 12 || SaveData.GetInt ("latist_picture", 0) == 13 ||SaveData.GetInt ("latist_picture", 0) == 14 ||SaveData.GetInt ("latist_picture", 0) == 15 ||SaveData.GetInt ("latist_picture", 0) == 16 ||SaveData.GetInt ("latist_picture", 0) == 17) {
			Contents.GetComponent<RectTransform> ().localPosition = new Vector3 (0, 1900, 0);
		}
		if (SaveData.GetInt ("latist_picture", 0) == 18 || SaveData.GetInt ("latist_picture", 0) == 19 ||SaveData.GetInt ("latist_picture", 0) == 20 ||SaveData.GetInt ("latist_picture", 0) == 21 ||SaveData.GetInt ("latist_picture", 0) == 22 ||SaveData.GetInt ("latist_picture", 0) == 23) {
			Contents.GetComponent<RectTransform> ().localPosition = new Vector3 (0, 2655, 0);
		}
		if (SaveData.GetInt ("latist_picture", 0) == 24 || SaveData.GetInt ("latist_picture", 0) == 25 ||SaveData.GetInt ("latist_picture", 0) == 26 ||SaveData.GetInt ("latist_picture", 0) == 27 ||SaveData.GetInt ("latist_picture", 0) == 28 ||SaveData.GetInt ("latist_picture", 0) == 29) {
			Contents.GetComponent<RectTransform> ().localPosition = new Vector3 (0, 3400, 0);
		}
		if (SaveData.GetInt ("latist_picture", 0) == 30 || SaveData.GetInt ("latist_picture", 0) == 31 ||SaveData.GetInt ("latist_picture", 0) == 32 ||SaveData.GetInt ("latist_picture", 0) == 33 ||SaveData.GetInt ("latist_picture", 0) == 34 ||SaveData.GetInt ("latist_picture", 0) == 35) {
			Contents.GetComponent<RectTransform> ().localPosition = new Vector3 (0, 4145, 0);
		}
		if (SaveData.GetInt ("latist_picture", 0) == 36 || SaveData.GetInt ("latist_picture", 0) == 37 ||SaveData.GetInt ("latist_picture", 0) == 38 ||SaveData.GetInt ("latist_picture", 0) == 39 ||SaveData.GetInt ("latist_picture", 0) == 40) {
			// The last band holds only five indices, 36 to 40.
			Contents.GetComponent<RectTransform> ().localPosition = new Vector3 (0, 4740, 0);
		}

		// Deactivating this object comes last, after the list is open and positioned. The rest of
		// this call still completes, and the object then receives no Update until it is activated
		// again.
		gameObject.SetActive (false);
	}
}
