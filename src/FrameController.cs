/*
 * Acts as a full-screen layer over a summon result that accepts a click only after a countdown.
 * Enabling it turns its collider off, and Update turns the collider back on once timer drops below
 * zero. A click hides the layer, restores the summon screen and clears spawned children. It then
 * uses StatusManager, CatManager and SaveData to decide which follow-up panels to show.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FrameController : MonoBehaviour, IPointerClickHandler {

	public GameObject Footer;
	public GameObject Summon;
	public GameObject SummonButton;
	public GameObject Tutorial1_1;
	public GameObject Byobu;
	public GameObject Ray;
	public GameObject SummonResultNew;
	public GameObject SummonResult;
	public GameObject SummonSetItemBtn;
	public GameObject ToDictionry;
	public GameObject Dictionary;
	public GameObject SocialButtonSummon;
	public GameObject ReviewPanel;
	public GameObject SummonButtonCant;
	public GameObject RareText;

	/// <summary>
	/// Seconds left before clicks are accepted. The click handler sets it to 1, so the next time
	/// the layer is shown it ignores clicks for about one second.
	/// </summary>
	public float timer;
	// Use this for initialization
	void Start () {
		// Hides the object on its first frame, so it stays hidden until other code activates it.
		gameObject.SetActive (false);
	}
	
	void OnEnable()
	{
		// Blocks clicks on every activation until Update sees the countdown run out.
		gameObject.GetComponent<BoxCollider2D>().enabled = false;
	}

	// Update is called once per frame
	void Update () {
		timer -= Time.deltaTime;

		if (timer < 0) {
			// Clamping keeps timer at zero instead of drifting further negative while the layer
			// stays open.
			timer = 0;
			gameObject.GetComponent<BoxCollider2D>().enabled = true;
		}
	}

	public void OnPointerClick(PointerEventData eventdate) {
		SummonSetItemBtn.SetActive (true);
		Footer.SetActive (true);
		Summon.SetActive (true);
		gameObject.SetActive (false);
		SummonButton.SetActive (true);
		Byobu.SetActive (true);
		Ray.SetActive (false);
		SummonResult.SetActive (false);
		SummonResultNew.SetActive (false);
		ToDictionry.SetActive (false);
		Dictionary.SetActive (false);
		SocialButtonSummon.SetActive (false);
		RareText.SetActive (false);
		// エフェクトのキャラクターデータを削除
		foreach (Transform childTransform in gameObject.transform) {
			// Destroy takes effect at the end of the frame, so removing children while iterating
			// the transform does not disturb the loop.
			Destroy(childTransform.gameObject);
		}
		if (StatusManager.instance.getCurrentMoney () < 300) {
			// With less than 300 money, this button is shown alongside SummonButton, which was
			// already activated above.
			SummonButtonCant.SetActive(true);
		}

		if (!StatusManager.instance.getTutorial1_1Flag()) {
			this.Tutorial1_1.gameObject.SetActive(true);
		}

		// Set here because Update stops running once the object is inactive, so the countdown
		// starts fresh on the next activation.
		timer = 1.0f;

		// レビュー呼び出し判定
		if (CatManager.instance.getCatsList ().Count == 20 && SaveData.GetBool ("DoneReview", false) == false && SaveData.GetInt ("AskReview", 0) == 0) {
			ReviewPanel.SetActive (true);
		}

		// その後２度目の確認
		if (CatManager.instance.getCatsList ().Count == 80 && SaveData.GetBool ("DoneReview", false) == false && SaveData.GetInt ("AskReview", 0) == 1) {
			ReviewPanel.SetActive (true);
		}

		// ボーナスとレビュー確認---------------
		if (CatManager.instance.getCatsList ().Count == 10 && SaveData.GetInt ("GetBonus", 0) == 0) {
			ReviewPanel.SetActive (true);
		}

		if (CatManager.instance.getCatsList ().Count == 50 && SaveData.GetInt ("GetBonus", 0) == 1) {
			ReviewPanel.SetActive (true);
		}

		if (CatManager.instance.getCatsList ().Count == 100 && SaveData.GetInt ("GetBonus", 0) == 2) {
			ReviewPanel.SetActive (true);
		}

		if (CatManager.instance.getCatsList ().Count == 150 && SaveData.GetInt ("GetBonus", 0) == 3) {
			ReviewPanel.SetActive (true);
		}

		if (CatManager.instance.getCatsList ().Count == 200 && SaveData.GetInt ("GetBonus", 0) == 4) {
			ReviewPanel.SetActive (true);
		}

		if (CatManager.instance.getCatsList ().Count == 205 && SaveData.GetBool ("CompMessage", false) == false) {
			ReviewPanel.SetActive(true);
		}
	}
}
