/*
 * On each enable, highlights the button whose PictureNo equals the saved "latist_picture" value.
 * openPicture has the "Dictionary" object's DictionaryController update and open its detail view,
 * then shows the linked Picture.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DicListNodeController : MonoBehaviour {

	public GameObject Picture;

	private GameObject Dictionary;
	private Button btn;

	private Text text;

	public int PictureNo;

	void Start () {
		Dictionary = GameObject.Find("Dictionary");
	}

	void OnEnable ()
	{
		//前に選択した背景に戻す
		btn = gameObject.GetComponent<Button>();
		// The default color is set first, so a button no longer matching loses its highlight.
		btn.GetComponentInChildren<Image> ().color = new Color (227.0f / 255, 243.0f / 255, 248.0f / 255, 1.0f);

		if(SaveData.GetInt("latist_picture",0) == PictureNo) {
			btn = gameObject.GetComponent<Button>();
			btn.GetComponentInChildren<Image> ().color = new Color (255.0f / 255, 240.0f / 255, 255.0f / 255, 1.0f);
		}

	}
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Needs Start to have found Dictionary.
	/// </summary>
	public void openPicture() {
		//-----------DEBUG------------ START
        Debug.Log(this.gameObject.name);
		//-----------DEBUG------------ END
		Dictionary.GetComponent<DictionaryController> ().checkCatColor ();
		Dictionary.GetComponent<DictionaryController> ().OpenDictionaryDetail ();
		Debug.Log ("picture名=" + Picture.name);
		Picture.SetActive(true);

	}
}
