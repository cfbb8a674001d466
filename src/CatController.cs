/*
 * Spawns the room's cats and swaps them for a new set when a 900-second timer runs out. Start
 * keeps a persistent "Cats" object as the parent of every spawned cat and makes the first set if
 * the tutorial-2 flag is on. While StatusManager's kari flag is set, Update counts down from the
 * time stored under "kariSetTime". When it expires, Update replaces the cats, may show the MoneyUp
 * effect and clears the flag. CatManager supplies the tag list that decides which prefabs load.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Assigned in Awake, so other scripts can reach it from their own Start.
/// </summary>
public class CatController : MonoBehaviour {

	public static CatController instance;
	/// <summary>
	/// Cats placed in the current set; MakeCat's loops stop on it and only AllDestroy resets it.
	/// </summary>
	int count = 0;

	/// <summary>
	/// Shared across scene loads; MakeCat parents cats here and AllDestroy empties it, so Start
	/// must find it before either runs.
	/// </summary>
	public static GameObject Cats;
	GameObject catChild;

	public GameObject mainCamera;
	public EventSystem eventsystem;


	//残り時間計算用
	System.TimeSpan respawnTimeSpan;		//リスポーンまでかかる時間
	System.TimeSpan timeSpanFromKariSet;	//kari計算開始から現在までの経過時間
	System.DateTime kariSetTime;			//kari開始時の時間

	//高価猫用
	public GameObject MoneyUp;

	public Text TimerText;
	public GameObject TresureBoxController;
	public GameObject[] TresureBox;

	public GameObject loadingImage;
	float time = 0;
	int respawnTime = 900;
	public GameObject Menu;
	public List<GameObject> objList = new List<GameObject> ();
	/// <summary>
	/// Integer tags already spawned in this set, checked so one set never holds the same tag twice.
	/// </summary>
	List<int> randomList = new List<int>();

	void Awake(){
		instance = this;
	}

	// Use this for initialization
	void Start () {
		// A room loaded again drops the cats kept from the one before.
		if (Cats != null) DestroyImmediate (Cats);
		// Looked up by name, so the scene must contain an object called "Cats"; DontDestroyOnLoad
		// then keeps it when another scene loads.
		Cats = GameObject.Find ("Cats");
		DontDestroyOnLoad (Cats);
		time = 0;
		if (StatusManager.instance.getTutorial2Flag ()) {
			MakeCat ();
		}
		respawnTimeSpan = System.TimeSpan.FromSeconds (respawnTime);	//リスポン時間の取得
	}

	// Update is called once per frame
	void Update () 
	{
		if (StatusManager.instance.getKariFlag () && PlayerPrefs.GetString("kariSetTime") != string.Empty) {

			//リスポンタイマー用の開始時間の取得
			//nullだとerror出るから..nullじゃない時に時間判定
			string str = PlayerPrefs.GetString ("kariSetTime");
			kariSetTime = System.DateTime.Parse (str);
			timeSpanFromKariSet = (System.DateTime.Now - kariSetTime);
			// Example: stored 10:00:00 and now 10:05:30 give 5:30 elapsed and 9:30 left, shown as
			// 09:30; only the Minutes and Seconds parts are printed, which is enough while the
			// span stays under an hour.
			System.TimeSpan timeLeftCatRespawn = respawnTimeSpan - timeSpanFromKariSet;

			TimerText.text = "次のねこまで " + timeLeftCatRespawn.Minutes.ToString("D2") + ":" + timeLeftCatRespawn.Seconds.ToString("D2");

			// The set is replaced in the same frame the span reaches zero, and clearing the kari
			// flag below makes the outer check fail afterwards, so this runs once per timer.
			if (timeLeftCatRespawn <= System.TimeSpan.Zero) {
				//猫の切りかえぇ～
				SwitchCat();

				//1/3で神edition猫がくるよ
				StatusManager.instance.setCanselMoney_UpFlag();
				// Random.Range with int bounds excludes the upper one, giving 0, 1 or 2, so the
				// MoneyUp effect shows one time in three, scaled to 1 over 0.8 s with a bounce.
				int money = Random.Range(0,3);
				if(money == 0) {
					MoneyUp.SetActive (true);
					iTween.ScaleTo (MoneyUp, iTween.Hash (
						"x", 1f,
						"y", 1f,
						"z", 1f,
						"time", 0.8f, 
						"EaseType", iTween.EaseType.easeOutBounce
					));
				}

				StatusManager.instance.setCanselKariFlag ();
				loadingImage.SetActive (true);
				time = 1.2f;
				TimerText.text = " ";
			}
		}

		if (time > 0) {
			time -= Time.deltaTime;
			if(time <= 0){
				time = 0;
				loadingImage.SetActive (false);
			}
		}
	}

	void SwitchCat(){

		AllDestroy ();
		MakeCat ();
	}

	/// <summary>
	/// Each branch draws random tags until count equals the list size, at most 11, skipping tags
	/// already in randomList, so with distinct tags each appears once and with more than 11 a
	/// random 11 are chosen. It needs count and randomList empty, which AllDestroy ensures before
	/// SwitchCat calls it.
	/// </summary>
	void MakeCat(){
		List<CatManager.CatTag> catTagsList = CatManager.instance.getCatsList ();

		if (catTagsList.Count == 0) {
			return;
		} else if (catTagsList.Count == 1) {
			// With one tag the modulo always yields index 0, and this branch leaves count
			// unchanged.
			CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
			int rad = (int)catTag;
			// Prefab names use the tag's integer padded to three digits, for example tag value 7
			// loads Prefabs/cat007 from Resources.
			string path = "cat" + ((int)catTag).ToString ("D3");

			GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
			GameObject cat = GameObject.Instantiate (prefab);
			// Parenting under the persistent Cats object carries the cat across scene loads and
			// lets AllDestroy find it.
			cat.transform.parent = Cats.transform;
			objList.Add (cat);
			randomList.Add (rad);
		} else if (catTagsList.Count == 2) {
			while (true) {
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}

				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;

				objList.Add (cat);
				randomList.Add (rad);

				if (count >= 2)
					break;
			}
		} else if (catTagsList.Count == 3) {
			while (true) {
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}

				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;
				objList.Add (cat);
				randomList.Add (rad);

				if (count >= 3)
					break;
			}
		} else if (catTagsList.Count == 4) {
			while (true) {
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}

				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;

				objList.Add (cat);
				randomList.Add (rad);

				if (count >= 4)
					break;
			}
		} else if (catTagsList.Count == 5) {
			while (true) {
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}
				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;

				objList.Add (cat);
				randomList.Add (rad);
				if (count >= 5) {
					break;
				}
			}
		} else if (catTagsList.Count == 6) {
			while (true) {
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}

				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;

				objList.Add (cat);
				randomList.Add (rad);

				if (count >= 6) {
					break;
				}
			}
		} else if (catTagsList.Count == 7) {
			while (true) {
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}

				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;

				objList.Add (cat);
				randomList.Add (rad);

				if (count >= 7) {
					break;
				}
			}
		} else if (catTagsList.Count == 8) {
			while (true) {
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}

				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;

				objList.Add (cat);
				randomList.Add (rad);

				if (count >= 8) {
					break;
				}
			}
		} else if (catTagsList.Count == 9) {
			while (true) {
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}

				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;

				objList.Add (cat);
				randomList.Add (rad);

				if (count >= 9) {
					break;
				}
			}
		} else if (catTagsList.Count == 10) {
			while (true) {
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}

				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;

				objList.Add (cat);
				randomList.Add (rad);

				if (count >= 10) {
					break;
				}
			}
		} else if (catTagsList.Count >= 11) {
			while (true) {
				// Random.Range(0, 99999) % Count maps the draw onto a valid index; the loop stops
				// at 11 whatever the list length.
				CatManager.CatTag catTag = catTagsList [Random.Range (0, 99999) % catTagsList.Count];
				int rad = (int)catTag;

				if (randomList.Contains (rad)) {
					continue;
				}
				count++;

				string path = "cat" + ((int)catTag).ToString ("D3");

				GameObject prefab = (GameObject)Resources.Load ("Prefabs/" + path);
				GameObject cat = GameObject.Instantiate (prefab);
				cat.transform.parent = Cats.transform;

				objList.Add (cat);
				randomList.Add (rad);
				if (count >= 11) {
					break;
				}
			}
		} 
	}
	/// <summary>
	/// Destroy is deferred to the end of the frame, so the old cats still sit under Cats while
	/// SwitchCat's MakeCat adds the new ones; clearing the lists and count lets MakeCat start over.
	/// </summary>
	void AllDestroy(){
		foreach (Transform n in Cats.transform) {
			GameObject.Destroy (n.gameObject);
		}
		objList.Clear ();
		randomList.Clear ();
		count = 0;
	}
}
