/*
 * Keeps persistent player progress (level and experience, per-cat level and experience, money,
 * item counts and one-off progress flags) as typed getters and setters over SaveData. Every key is
 * the runtime type's full name plus a suffix, with the enum member's name appended for per-cat and
 * per-item values. Awake publishes the component as a static instance, and Start calls
 * SaveData.Save once per second from the first frame onward.
 */
using UnityEngine;

public class StatusManager : MonoBehaviour {

	/// <summary>
	/// Per-item keys use the member name, so renaming a member makes its saved count read back as
	/// 0. ItemTag_First is 0 and ItemTag_001 to ItemTag_020 are 1 to 20.
	/// </summary>
	public enum ItemTag
	{
		ItemTag_First = 0,
		ItemTag_001,
		ItemTag_002,
		ItemTag_003,
		ItemTag_004,
		ItemTag_005,
		ItemTag_006,
		ItemTag_007,
		ItemTag_008,
		ItemTag_009,
		ItemTag_010,
		ItemTag_011,
		ItemTag_012,
		ItemTag_013,
		ItemTag_014,
		ItemTag_015,
		ItemTag_016,
		ItemTag_017,
		ItemTag_018,
		ItemTag_019,
		ItemTag_020,
		ItemTag_Last,
	};
	/// <summary>
	/// Mirrors of the last addCatExp call: the cat's experience after it and whether it levelled
	/// up.
	/// </summary>
	public int currentCatExp;
	public bool isLevelUp;

	/// <summary>
	/// Set in Awake; if more than one StatusManager wakes, the last one to run Awake is kept.
	/// </summary>
	public static StatusManager instance;

	void Awake () {
		instance = this;			
	}

	// Use this for initialization
	void Start () {
		// Invoked by method name with zero delay and a one-second period, so renaming SaveRecords
		// stops the saving without a compile error.
		InvokeRepeating ("SaveRecords", 0, 1);
	}

	void SaveRecords(){
		SaveData.Save ();
	}

	public int getCurrentLevel(){
		return SaveData.GetInt (this.GetType ().FullName + "current_level", 1);
	}
	public void setCurrentLevel(int value){
		SaveData.SetInt (this.GetType ().FullName + "current_level", value);
	}

	/// <summary>
	/// Defaults to 30 when never set; addExp reads it but never changes it.
	/// </summary>
	public int getNextExpLimit(){
		return SaveData.GetInt (this.GetType ().FullName + "next_exp_limit", 30);
	}
	public void setNextExpLimit(int value){
		SaveData.SetInt (this.GetType ().FullName + "next_exp_limit", value);
	}
	/// <summary>
	/// Gains at most one level per call and carries the excess over: with 25 stored and limit 30,
	/// adding 10 gives 35 &gt; 30, so the level rises by one and 5 is stored. Reaching exactly 30
	/// does not level up, and adding 100 from 0 gains one level and stores 70.
	/// </summary>
	public bool addExp(int value){
		int currentExp = SaveData.GetInt (this.GetType ().FullName + "current_exp", 0);
        currentExp += value;
        
		if (currentExp > getNextExpLimit ()) {
			setCurrentLevel(getCurrentLevel() + 1);
			currentExp -= getNextExpLimit();
			SaveData.SetInt (this.GetType ().FullName + "current_exp", currentExp);
			return true;
		} else {
			SaveData.SetInt (this.GetType ().FullName + "current_exp", currentExp);
			return false;
		}
	}

	public int getCurrentCatLevel(CatManager.CatTag ctag){
		return SaveData.GetInt (this.GetType ().FullName + "current_cat_level" + ctag, 1);
	}
	public void setCurrentCatLevel(CatManager.CatTag ctag, int value){
		SaveData.SetInt (this.GetType ().FullName + "current_cat_level" + ctag, value);
	}

	public int getCurrentExp(CatManager.CatTag ctag){
		return SaveData.GetInt (this.GetType ().FullName + "current_cat_exp" + ctag, 0);
	}
	/// <summary>
	/// Uses a fixed limit of 30, reached with &gt;=, and discards the excess: 25 + 10 = 35 levels
	/// the cat up and stores 0. The per-cat level-up flag is written on every call, true or false,
	/// so it reflects only the latest gain.
	/// </summary>
	public bool addCatExp(CatManager.CatTag ctag, int value){
		currentCatExp = SaveData.GetInt (this.GetType ().FullName + "current_cat_exp" + ctag, 0);
		currentCatExp += value;
		int catExpLimit = 30;


		if (currentCatExp >= catExpLimit) {
			setCurrentCatLevel (ctag, getCurrentCatLevel (ctag) + 1);
			currentCatExp = 0;
			SaveData.SetInt (this.GetType ().FullName + "current_cat_exp" + ctag, currentCatExp);
			SaveData.SetBool (this.GetType ().FullName + "is_current_cat_level_up"+ ctag, true);
			isLevelUp = true;
			return true;
		} else {
			SaveData.SetInt (this.GetType ().FullName + "current_cat_exp" + ctag, currentCatExp);
			SaveData.SetBool (this.GetType ().FullName + "is_current_cat_level_up"+ ctag, false);
			isLevelUp = false;
			return false;
		}
	}

	/// <summary>
	/// Writes the same key addCatExp reads, without touching the level or the level-up flag.
	/// </summary>
	public void setCurrentCatExp (CatManager.CatTag ctag, int value){
		SaveData.SetInt (this.GetType ().FullName + "current_cat_exp" + ctag, value);
	}


	public int getCurrentMoney(){
		return SaveData.GetInt (this.GetType ().FullName + "current_money", 0);
	}
	public void setCurrentMoney(int value){
		SaveData.SetInt (this.GetType ().FullName + "current_money", value);
	}

	/// <summary>
	/// Defaults to 0 for items never set.
	/// </summary>
	public int getCurrentItem(ItemTag itag) {
		return SaveData.GetInt (this.GetType ().FullName + "current_item" + itag, 0);
	}
	public void setCurrentItem(ItemTag itag, int value){
		SaveData.SetInt (this.GetType ().FullName + "current_item" + itag, value);
	}


	/// <summary>
	/// Each flag below is a set/cancel/get trio over one bool key that reads false until first set.
	/// </summary>
	public void setNewFlag(CatManager.CatTag ctag){
		SaveData.SetBool (this.GetType ().FullName + "new_flag" + ctag, true);
	}
	public void setCanselNewFlag(CatManager.CatTag ctag){
		SaveData.SetBool (this.GetType ().FullName + "new_flag" + ctag, false);
	}
	public bool getNewFlag(CatManager.CatTag ctag){
		return SaveData.GetBool (this.GetType ().FullName + "new_flag" + ctag, false);
	}

	public void setKariFlag(){
		SaveData.SetBool (this.GetType ().FullName + "karikari_flag", true);
	}
	public void setCanselKariFlag(){
		SaveData.SetBool (this.GetType ().FullName + "karikari_flag", false);
	}
	public bool getKariFlag(){
		return SaveData.GetBool (this.GetType ().FullName + "karikari_flag", false);
	}

	public void setTutorial0Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial0_flag", true);
	}
	public void setCanselTutorial0Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial0_flag", false);
	}
	public bool getTutorial0Flag(){
		return SaveData.GetBool (this.GetType ().FullName + "tutorial0_flag", false);
	}

	public void setTutorial1Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial1_flag", true);
	}
	public void setCanselTutorial1Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial1_flag", false);
	}
	public bool getTutorial1Flag(){
		return SaveData.GetBool (this.GetType ().FullName + "tutorial1_flag", false);
	}

	public void setTutorial1_1Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial1_1_flag", true);
	}
	public void setCanselTutorial1_1Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial1_1_flag", false);
	}
	public bool getTutorial1_1Flag(){
		return SaveData.GetBool (this.GetType ().FullName + "tutorial1_1_flag", false);
	}

	public void setTutorial2Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial2_flag", true);
	}
	public void setCanselTutorial2Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial2_flag", false);
	}
	public bool getTutorial2Flag(){
		return SaveData.GetBool (this.GetType ().FullName + "tutorial2_flag", false);
	}

	public void setTutorial2_1Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial2_1_flag", true);
	}
	public void setCanselTutorial2_1Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial2_1_flag", false);
	}
	public bool getTutorial2_1Flag(){
		return SaveData.GetBool (this.GetType ().FullName + "tutorial2_1_flag", false);
	}

	public void setFirstCatTapFlag(){
		SaveData.SetBool (this.GetType ().FullName + "first_cat_tap_flag", true);
	}
	public void setCanselFirstCatTapFlag(){
		SaveData.SetBool (this.GetType ().FullName + "first_cat_tap_flag", false);
	}
	public bool getFirstCatTapFlag(){
		return SaveData.GetBool (this.GetType ().FullName + "first_cat_tap_flag", false);
	}

	public void setTutorial2_2Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial2_2_flag", true);
	}
	public void setCanselTutorial2_2Flag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial2_2_flag", false);
	}
	public bool getTutorial2_2Flag(){
		return SaveData.GetBool (this.GetType ().FullName + "tutorial2_2_flag", false);
	}

	public void setTutorial_itemFlag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial_item_flag", true);
	}
	public void setCanselTutorial_itemFlag(){
		SaveData.SetBool (this.GetType ().FullName + "tutorial_item_flag", false);
	}
	public bool getTutorial_itemFlag(){
		return SaveData.GetBool (this.GetType ().FullName + "tutorial_item_flag", false);
	}

	/// <summary>
	/// Cleared by setCanselMoney_UpFlag, which stores false rather than removing the key.
	/// </summary>
	public void setMoney_UpFlag(){
		SaveData.SetBool (this.GetType ().FullName + "money_up_flag", true);
	}
	public void setCanselMoney_UpFlag(){
		SaveData.SetBool (this.GetType ().FullName + "money_up_flag", false);
	}
	public bool getMoney_UpFlag(){
		return SaveData.GetBool (this.GetType ().FullName + "money_up_flag", false);
	}


}
