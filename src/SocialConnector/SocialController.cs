/*
 * Hides on-screen UI, captures a screenshot and hands it to the native share call with a fixed
 * text and a per-platform URL, then restores the UI. _share hides the ad banner, this button and
 * scene-specific controls, then starts the Share coroutine, which captures, waits, restores
 * visibility and shares.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace SocialConnector{
	public class SocialController : MonoBehaviour {

		/// <summary>
		/// Its file name matches the one given to Application.CaptureScreenshot in Share, and this
		/// path is what the share call receives.
		/// </summary>
		private string imagePath
		{
			get{
				return Application.persistentDataPath + "/necoe_image.png";
			}
		}
		string text;
		string URL;

		public GameObject rightYajirushi;
		public GameObject leftYajirushi;
		public GameObject DicDetailCloseButton; 
		public GameObject toDictionaryButton;
		public GameObject AdmobController;
		public GameObject TimerText;

		void Start () {

		}

        void Update(){
        }


/// <summary>
/// Elements are set to alpha 0 instead of being deactivated, so they stay in place but are
/// invisible in the capture.
/// </summary>
public void _share(){
	AdmobController = GameObject.Find ("AdController");
	AdmobController.GetComponent<AdmobController> ().bannerView.Hide ();
	this.gameObject.GetComponent<Image> ().color = new Color (1, 1, 1, 0f);

			if (SceneManager.GetActiveScene ().name == "Room_01") {

				rightYajirushi.GetComponent<Image> ().color = new Color (1, 1, 1, 0f);
				leftYajirushi.GetComponent<Image> ().color = new Color (1, 1, 1, 0f);
				TimerText.GetComponent<Text> ().color = new Color (1, 1, 1, 0f);

			} else {
				
				toDictionaryButton.GetComponent<Image> ().color = new Color (1, 1, 1, 0f);
				// The close frame is found by its clone name and is hidden only if it exists at
				// this moment.
				if (GameObject.Find ("CloseFrameImage(Clone)") != null) {
					GameObject.Find ("CloseFrameImage(Clone)").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				}

			}

			DicDetailCloseButton.GetComponent<Image> ().color = new Color (1, 1, 1, 0f);
		StartCoroutine (Share ());	
}

public IEnumerator Share () {
		Application.CaptureScreenshot("necoe_image.png");
		yield return new WaitForEndOfFrame ();


		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			text = "#ねこねこ大江戸図鑑";
			URL = "https://share.example/ios"; 
		} else if (Application.platform == RuntimePlatform.Android) {
			text = "#ねこねこ大江戸図鑑";
			URL = "https://share.example/android"; 
		}

		yield return new WaitForSeconds (1);

		this.gameObject.GetComponent<Image> ().color = new Color (1, 1, 1, 1);

		if (SceneManager.GetActiveScene ().name == "Room_01") {
			
			rightYajirushi.GetComponent<Image> ().color = new Color (1, 1, 1, 1);
			leftYajirushi.GetComponent<Image> ().color = new Color (1, 1, 1, 1);
			// The timer is restored to opaque black, whatever colour it had before hiding.
			TimerText.GetComponent<Text> ().color = new Color (0f, 0f, 0f, 1);

		} else {
			toDictionaryButton.GetComponent<Image> ().color = new Color (1, 1, 1, 1);
			if (GameObject.Find ("CloseFrameImage(Clone)") != null) {
				GameObject.Find ("CloseFrameImage(Clone)").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1);
			}

		}

		DicDetailCloseButton.GetComponent<Image> ().color = new Color (1, 1, 1, 1);

		// AdmobController is the object found in _share, so Share expects _share to have run
		// first.
		SocialConnector.Share (text, URL, imagePath);
		AdmobController.GetComponent<AdmobController> ().bannerView.Show ();
	
		}

	}
}
