/*
 * Fills the top-bar labels once at start: the money label gets StatusManager's current money, and
 * the cat level, next-level and experience labels are emptied. The Text components go into static
 * fields, which are shared by every instance and reachable through the class itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class BarController : MonoBehaviour {

	public GameObject MoneyLabel;		//見せ金ラベル
	public static Text MoneyLabelText;
	public GameObject CatLevel;		//猫のレベルの表示用
	public static Text CatLevelText;
	public GameObject CatExpLimit;		//猫の次のレベルまでの表示用
	public static Text CatExpLimitText;

	public GameObject CatExp;			//猫の経験値の表示用
	public static Text CatExpText;


	int currentMoney;


	// Use this for initialization
	void Start () 
	{
		MoneyLabelText = MoneyLabel.GetComponent<Text> ();
		currentMoney = StatusManager.instance.getCurrentMoney ();

		MoneyLabelText.text = currentMoney.ToString ();

		CatLevelText = CatLevel.GetComponent<Text> (); 
		CatLevelText.text = "";
		CatExpLimitText = CatExpLimit.GetComponent<Text> ();
		CatExpLimitText.text = "";
		CatExpText = CatExp.GetComponent<Text> ();
		CatExpText.text = "";
	}

	void Update () 
	{
	}
}
