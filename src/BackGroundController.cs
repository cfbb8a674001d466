/*
 * On resume from the background, if StatusManager's kari flag is set and at least 480 seconds have
 * passed since the time stored under "kariSetTime", the loading image is shown and "Room_01" is
 * reloaded. Update hides the image once the 0.7-second countdown in time reaches zero, and
 * loadingDebug starts the same overlay by hand.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackGroundController : MonoBehaviour {

	bool isPaused = false;

	public GameObject loadingImage;
	float time = 0;
	int respawnTime = 480;

	// Use this for initialization
	void Start () 
	{
		time = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (time > 0) {
			time -= Time.deltaTime;
			if(time <= 0){
				time = 0;
				loadingImage.SetActive (false);
			}
		}
	}


	void OnApplicationPause(bool pauseStatus)
	{
		if(pauseStatus){
			Debug.Log ("バッググラウンド中");
		}else{
			Debug.Log ("復帰");

			string str = PlayerPrefs.GetString ("kariSetTime");

			//キャットフラグ有効時
			if (StatusManager.instance.getKariFlag ()) {
				System.DateTime kariSetTime = System.DateTime.Parse (str);
				System.TimeSpan timeSpanFromKariSet = (System.DateTime.Now - kariSetTime);
				if (timeSpanFromKariSet >= System.TimeSpan.FromSeconds (respawnTime)) {
					loadingImage.SetActive (true);
					time = 0.7f;
					SceneManager.LoadScene ("Room_01");
				}
			}
		}

		isPaused = pauseStatus;
	}

	public void loadingDebug(){
		time = 0.7f;
		loadingImage.SetActive (true);
	}
}
