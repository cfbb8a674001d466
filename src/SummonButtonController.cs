/*
 * Runs the summon screen, where a summon costs 300 coins read and written through StatusManager
 * and an item chosen beforehand decides which id table the cat is drawn from. The Item*Set
 * handlers store that choice as SaveData booleans named in itemSet, and each leaves at most one of
 * the first six true. SummonCat reads that flag, clears it and lowers the matching item count by
 * one. OnClick charges the coins, then uses Invoke to call PutCoin, StartAnimation and SummonCat
 * by name at 0.6, 1.3 and 2.8 seconds. SummonCat builds the result under frame and either
 * registers a new cat, with flags, counters and a latest-picture index from SetLatistPicture, or
 * adds experience to one already owned.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Its public fields are scene references set in the Unity inspector, and the methods use them
/// directly, so each object a method touches must be assigned before it runs.
/// </summary>
public class SummonButtonController : MonoBehaviour
{
	// ---------- ゲームオブジェクト参照
	public GameObject SummonSetItem;	// アイテムセットウィンドウ
	public GameObject SummonSetItemBtn;	// アイテムセットボタン
	/// <summary>
	/// Each Item*Set handler rewrites this Image's sprite and local position, and ItemNoSet and
	/// SummonCat set it to the Sprites/clear sprite.
	/// </summary>
	public GameObject SelectedItem;		// 選択されたアイテム表示部
	public GameObject frame;			// フレーム
	public GameObject SummonButton;		// 召喚ボタン
	public GameObject Footer;			// フッター
	public GameObject MoneyLabel;		// お金
	public GameObject Yajirushi;
	public GameObject Tutorial_item;	// チュートリアル　アイテム選択
	public GameObject Byobu;
	public GameObject SummonAnimation;
	/// <summary>
	/// Opened by OnClick when the balance is short and closed again by CloseNotEnoughMoneyWin.
	/// </summary>
	public GameObject NotEnoughMoney;	// お金が足りない
	/// <summary>
	/// Shown in Start when the balance is under 300; nothing in this class hides it again, and
	/// OnClick checks the balance on its own anyway.
	/// </summary>
	public GameObject SummonButtonCant;	// 召喚不可の半透明ボタン
	/// <summary>
	/// Every sound effect here goes through this one source; PlayOneShot lets a new clip start
	/// while an earlier one is still sounding instead of cutting it off.
	/// </summary>
	public AudioSource audioSource;
	public AudioClip summing;			// 召喚中
	public AudioClip summonHavingCat;	// 持ち済み猫召喚
	public AudioClip summonNewCat;		// 新規猫召喚
	public AudioClip summonBtn;			// 召喚ボタン
	public AudioClip putMoney;			// お金を入れる
	public GameObject Ray;
	/// <summary>
	/// Each summon activates only one of SummonResultNew and SummonResult, chosen by whether the
	/// drawn cat was already in CatManager's owned list.
	/// </summary>
	public GameObject SummonResultNew;	// 新しく仲間になった猫
	public GameObject SummonResult;		// 知り合いの猫
	public GameObject ToDictiory;
	public GameObject Dictionary;
	public GameObject SocialButtonSummon;
	public GameObject RareText;
	/// <summary>
	/// ItemAllSet opens this instead of selecting its item when 205 cats are owned and the
	/// CompMessage flag is set.
	/// </summary>
	public GameObject ReviewPanel;
	// ---------- アイテムセットのボタン
	public Button[] itemButtons = new Button[7];
	// ---------- アイテム名文字列
	public string[] itemSet = new string[] {"item0Set", "item1Set", "item2Set", "item3Set", "item4Set", "itemNoSet", "itemAllset"};
	// ---------- 投入するお金の行数
	private int currentMoney;	// 現在のポケット小判枚数 
	// ---------- アイテムセットの画面にある残りアイテム数の文章
	public GameObject[] NoTextObject = new GameObject[6];

	// Use this for initialization
	void Start ()
	{
		// 現在のポケット小判枚数
		currentMoney = StatusManager.instance.getCurrentMoney();
		// ---------- もし300小判未満だったら召喚不可画面表示
		if(currentMoney < 300)
		{
			// The check runs once at startup, so a later change in the balance does not toggle
			// this overlay; that is why OnClick reads the money again before charging.
			SummonButtonCant.SetActive(true);
		}
		// ---------- 全てのボタンをチェック
		for(int i = 0; i < itemButtons.Length; i++)
		{
			// Binds button i to the handler for index i, so the inspector order must match: 0 to 4
			// are the five items, 5 is no item and 6 is the all-kinds item. A shorter array leaves
			// the missing buttons unbound, and entries past index 6 get no listener.
			switch(i)
			{
			// ---------- アイテムセット0のボタンが押されたとき
			case 0:
				itemButtons[0].onClick.AddListener(Item0Set);
				break;
			// ---------- アイテムセット1のボタンが押されたとき
			case 1:
				itemButtons[1].onClick.AddListener(Item1Set);
				break;
			// ---------- アイテムセット2のボタンが押されたとき
			case 2:
				itemButtons[2].onClick.AddListener(Item2Set);
				break;
			// ---------- アイテムセット3のボタンが押されたとき
			case 3:
				itemButtons[3].onClick.AddListener(Item3Set);
				break;
			// ---------- アイテムセット4のボタンが押されたとき
			case 4:
				itemButtons[4].onClick.AddListener(Item4Set);
				break;
			// ---------- アイテムセットなしのボタンが押されたとき
			case 5:
				itemButtons[5].onClick.AddListener(ItemNoSet);
				break;
			// ---------- 全種からレアリティ5のボタンが押されたとき
			case 6:
				itemButtons[6].onClick.AddListener(ItemAllSet);
				break;
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	// ***************************************** ボタンイベント関数
	// 召喚ボタンが押されたとき
	public void OnClick()
	{
		// ---------- お金足りない場合の処理
		currentMoney = StatusManager.instance.getCurrentMoney();
		// The balance is read again because it may have changed since Start; below 300 the summon
		// stops here, with nothing charged and nothing scheduled.
		if(currentMoney < 300)
		{
			NotEnoughMoney.SetActive(true);
			return;	// 一気に抜ける
		}
		// ---------- 300小判引く処理
		StatusManager.instance.setCurrentMoney(currentMoney - 300);
		// The balance is read back after the write so the label shows the stored value; for
		// example, 1250 before the summon shows as 950.
		currentMoney = StatusManager.instance.getCurrentMoney();
		MoneyLabel.GetComponent<Text> ().text = currentMoney.ToString();	// テキスト内容の変更

		// ---------- 召喚ボタンの処理
		audioSource.PlayOneShot(summonBtn);
		// Hiding the footer, the item-set button and the summon button keeps the player from
		// starting another summon or changing the item while the Invoke chain is pending. No code
		// in this class shows SummonButton again.
		Footer.SetActive(false);
		SummonSetItemBtn.SetActive(false);
		// The three Invoke calls below run the staged presentation: the coin at 0.6 s, the light
		// effect at 1.3 s and the result at 2.8 s. Invoke finds each method by its name string, so
		// renaming PutCoin, StartAnimation or SummonCat breaks that step unless the string changes
		// too.
		SummonButton.SetActive(false);
		// ---------- 小判矢印を削除
		if(GameObject.Find ("YajirushiSide(Clone)") != null)
		{
			// GameObject.Find returns null when no active object has that name, which the check
			// above guards against; only the first match is destroyed.
			Destroy(GameObject.Find ("YajirushiSide(Clone)"));
		}
		
		// 小判を入れる関数 PutCoin が0.6秒後に呼ばれる
		Invoke ("PutCoin", 0.6f);
		// 召喚中の演出関数 StartAnimation が1.3秒後に呼ばれる
		Invoke ("StartAnimation", 1.3f);
		// 猫の出力結果関数 SummonCat が2.8秒後に呼ばれる
		Invoke ("SummonCat", 2.8f);
	}

	// ---------- 小判を入れる演出
	public void PutCoin()
	{
		// Resources.Load reads the Coin prefab from a Resources folder at runtime; if it is
		// missing the result is null and Instantiate throws.
		GameObject CoinPrefab = (GameObject)Resources.Load("Prefabs/Coin");
		// The coin appears at world (0,-1) and is removed 0.6 s later, at about 1.2 s after the
		// click, just before StartAnimation fires at 1.3 s.
		GameObject CoinObject = Instantiate(CoinPrefab, new Vector2(0, -1), Quaternion.identity);
		// 破壊命令
		Destroy(CoinObject, 0.6f);
		audioSource.PlayOneShot(putMoney);
	}
	
	// ---------- 召喚中の演出
	public void StartAnimation()
	{
		// ---------- 屏風を非表示にする
		Byobu.SetActive(false);
		// ---------- ゆらゆら光の演出をアクティブにする
		SummonAnimation.SetActive(true);
		// ---------- 召喚中SE
		audioSource.PlayOneShot(summing);
	}

	// ---------- 召喚猫処理
	public void SummonCat()
	{
		// ---------- ゆらゆら光の演出を非表示にする
		SummonAnimation.SetActive(false);
		// ---------- 召喚ボタン部分を非表示
		this.gameObject.SetActive(false);
		// The light effect and this controller's own object were switched off just above, yet the
		// method still runs to the end. Everything built below is parented to frame, which is
		// turned on here to hold the result.
		frame.SetActive(true);
		// ---------- アイテムの画像を透明に
		SelectedItem.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/clear");
		// ---------- レア度表示をアクティブに
		RareText.SetActive(true);

		// Each branch below assigns CatId once, and its value drives the prefab name, the CatTag,
		// the star checks and the split between a new and a known cat.
		int CatId;
		// ---------- 召喚枠にワクを生成する
		GameObject prefab10 = (GameObject)Resources.Load("Prefabs/CloseFrameImage");
		// CloseFrameImage is placed at world (0,-3.8); setting transform.parent keeps that world
		// position, so the frame's own offset does not move it.
		GameObject instance10 = Instantiate(prefab10, new Vector2(0, -3.8f), Quaternion.identity);
		instance10.transform.parent = frame.transform;

		// ---------- 何かしらのアイテムをセットしてあった場合の処理 
		Dictionary<int, int> probabilitiesDict;
		// ---------- 筵 11, 15, 21, 104～122, 189, 190
		if(SaveData.GetBool(itemSet[0], false))
		{
			// The flags are tested in itemSet order from 0 to 5, and only the first true one
			// applies; when none is set, the default table at the end is used. Each table pairs a
			// cat id with a number, and ProbabilityCalculator.DetermineFromDict returns the chosen
			// id.
			probabilitiesDict = new Dictionary<int, int>
			{
				{ 11, 80}, {15, 80}, {21, 80}, {104, 60}, {105, 60}, {106, 60}, {107, 60}, {108, 60}, {109, 60}, {110, 60}, {111, 60}, {112, 60}, {113, 60}, {114, 60}, {115, 60}, {116, 60}, {117, 60}, {118, 60}, {119, 60}, {120, 60}, {121, 60}, {122, 60}, {189, 80}, {190, 80}
			};
			CatId = ProbabilityCalculator.DetermineFromDict<int>(probabilitiesDict);	// 猫番号の生成
			// The used item's count drops by one and its flag is cleared, so the next summon falls
			// back to the default table unless an item is chosen again.
			StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_001, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_001) - 1);
			SaveData.SetBool(itemSet[0], false);
		}
		// ---------- 羽織、スカーフ 2, 27, 28, 35, 72, 77, 84, 91, 92, 93, 95, 102, 103, 133～135, 137～141, 143～145, 147, 157, 165, 173, 174
		else if(SaveData.GetBool(itemSet[1], false))
		{
			// Same steps as the first branch, using flag 1 and ItemTag_002; only the id table
			// differs.
			probabilitiesDict = new Dictionary<int, int>
			{
				{ 2, 20}, {27, 60}, {28, 60}, {35, 100}, {72, 100}, {77, 100}, {84, 100}, {91, 80}, {92, 80}, {93, 80}, {95, 80}, {102, 80}, {103, 80}, {133, 60}, {134, 60}, {135, 60}, {137, 60}, {138, 60}, {139, 60}, {140, 60}, {141, 60}, {143, 60}, {144, 60}, {145, 60}, {147, 60}, {157, 60}, {165, 20}, {173, 100}, {174, 100}
			};
			CatId = ProbabilityCalculator.DetermineFromDict<int>(probabilitiesDict);	// 猫番号の生成
			StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_002, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_002) - 1);
			SaveData.SetBool(itemSet[1], false);
		}
		// ---------- ちゃんちゃんこ、バンダナ  30, 31, 32, 97, 98, 101, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 149, 150,151, 152～156,159,161,162
		else if(SaveData.GetBool(itemSet[2], false))
		{
			// Flag 2 draws from this table and consumes one ItemTag_003.
			probabilitiesDict = new Dictionary<int, int>
			{
				{ 30, 60}, {31, 60}, {32, 60}, {97, 80}, {98, 80}, {101, 80}, {123, 80}, {124, 80}, {125, 80}, {126, 80}, {127, 80}, {128, 80}, {129, 80}, {130, 80}, {131, 80}, {132, 80}, {149, 60}, {150, 60}, {151, 60}, {152, 40}, {153, 40}, {154, 40}, {155, 40}, {156, 40}, {159, 40}, {161, 40}, {162, 40}
			};
			CatId = ProbabilityCalculator.DetermineFromDict<int>(probabilitiesDict);	// 猫番号の生成
			StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_003, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_003) - 1);
			SaveData.SetBool(itemSet[2], false);
		}
		// ---------- 日本手拭い、フェルト 36, 40, 41, 44, 46, 49, 50, 52, 56, 60, 64, 76, 82, 100, 160, 183, 184
		else if(SaveData.GetBool(itemSet[3], false))
		{
			probabilitiesDict = new Dictionary<int, int>
			{
				{ 36, 100}, {40, 100}, {41, 100}, {44, 100}, {46, 100}, {49, 100}, {50, 100}, {52, 100}, {56, 100}, {60, 100}, {64, 100}, {76, 100}, {82, 100}, {100, 80}, {160, 40}, {183, 100}, {184, 100}
			};
			CatId = ProbabilityCalculator.DetermineFromDict<int>(probabilitiesDict);	// 猫番号の生成
			StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_004, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_004) - 1);
			SaveData.SetBool(itemSet[3], false);
		}
		// ---------- フリルエプロン、ネクタイ  55, 81, 90, 136,142,146,148, 185～188,195, 196, 201
		else if(SaveData.GetBool(itemSet[4], false))
		{
			probabilitiesDict = new Dictionary<int, int>
			{
				{ 55, 100}, {81, 100}, {90, 80}, {136, 60}, {142, 60}, {146, 60}, {148, 60}, {185, 100}, {186, 100}, {187, 100}, {188, 100}, {195, 100}, {196, 100}, {201, 100}
			};
			CatId = ProbabilityCalculator.DetermineFromDict<int>(probabilitiesDict);	// 猫番号の生成
			StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_005, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_005) - 1);
			SaveData.SetBool(itemSet[4], false);
		}
		// ---------- 全種
		else if(SaveData.GetBool(itemSet[5], false))
		{
			// ---------- 未発見の猫だけのリストを取得
			List<CatManager.CatTag> undiscoveredCatsList = CatManager.instance.getUndiscoveredCatsList();
			// ---------- リストから１つ取得して返す
			int index = UnityEngine.Random.Range(0, undiscoveredCatsList.Count);
			// Random.Range with int arguments excludes its upper bound, so index runs from 0 to
			// Count − 1 and each undiscovered cat is equally likely.
			CatManager.CatTag randomCatTag = undiscoveredCatsList [index];	// 猫タグ
			string stringOfNumber = randomCatTag.ToString ();
			// Drops the first four characters of the enum name and parses the rest as the id:
			// Tag_045 becomes 045 and then 45. This matches the Tag_ plus three digits form that
			// is built from CatId further down.
			stringOfNumber = stringOfNumber.Substring (4);
			CatId = int.Parse (stringOfNumber);
			// ---------- 実際に使ったアイテムの処理
			StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_006, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_006) - 1);
			// Consumes one ItemTag_006 and clears flag 5, like the other item branches.
			SaveData.SetBool(itemSet[5], false);
		}
		// ---------- 標準確率
		else
		{
			// The default table, used when no item flag is set; this branch consumes no item.
			probabilitiesDict = new Dictionary<int, int>
			{
				{  1, 20}, {3, 100}, {4, 100}, {5, 100}, {6, 100}, {7, 100}, {8, 100}, {9, 100}, {10, 100}, {12, 100}, {13, 100}, {14, 100}, {16, 100}, {17, 100}, {18, 100}, {19, 100}, {20, 100}, {22, 100}, {23, 100}, {24, 100}, {25, 100}, {26, 100}, {29, 100}, {33, 20}, {34, 100}, {37, 100}, {38, 100}, {39, 100}, {42, 100}, {43, 100}, {45, 100}, {47, 100}, {48, 100}, {51, 100}, {53, 100}, {54, 100}, {57, 100}, {58, 100}, {59, 100}, {61, 100}, {62, 100}, {63, 100}, {65, 100}, {66, 100}, {67, 100}, {68, 100}, {69, 100}, {70, 100}, {71, 100}, {73, 100}, {74, 100}, {75, 100}, {78, 100}, {79, 100}, {80, 100}, {83, 100}, {85, 100}, {86, 100}, {87, 100}, {88, 100}, {89, 80}, {94, 80}, {96, 80}, {99, 80}, {158, 60}, {163, 60}, {164, 60}, {166, 20}, {199, 100}, {200, 100}, {167,100}, {168,100}, {169,100}, {170,100}, {171,100}, {172,100}, {175,100}, {176,100}, {177,100}, {178,100}, {179,100}, {180,100}, {181,100}, {182,100}, {191,100}, {192,100},{193,100},{194,100}, {197,100},{198,100}, {202,20}, {203,20}, {204,20}, {205,20}
			};
			CatId = ProbabilityCalculator.DetermineFromDict<int>(probabilitiesDict);	// 猫番号の生成
		}

		// ---------- ワクの数字を設定
		string catName = "cat";
		string tmp;
		// Left-pads the id to three digits: 7 becomes 007, 45 becomes 045 and 123 stays 123,
		// giving the prefab names cat007, cat045 and cat123.
		switch(CatId.ToString ().Length)
		{
		case 1:
			tmp = "00" + CatId;
			break;
		case 2:
			tmp = "0" + CatId;
			break;
		default:
			tmp = "" + CatId;
			break;
		}
		catName += tmp;

		// Loads Prefabs/cat### from Resources; an id with no such prefab leaves prefab null,
		// Instantiate throws, and the rest of the result display does not run.
		GameObject prefab = (GameObject)Resources.Load("Prefabs/" + catName);
		GameObject instance = Instantiate(prefab, new Vector2(0, 1), Quaternion.identity);
		// Disabling CatTapController on this displayed copy stops that component's Unity
		// callbacks, such as Update, from running for it.
		instance.GetComponent<CatTapController>().enabled = false;
		instance.transform.parent = frame.transform;

		// ---------- 紹介をしていなければ仲間になる
		string tmpCatTag = "Tag_";
		string tmpCatTag2;
		// Same three-digit padding as above, this time for the enum name, so 45 gives Tag_045.
		switch(CatId.ToString ().Length)
		{
		case 1:
			tmpCatTag2 = "00" + CatId;
			break;
		case 2:
			tmpCatTag2 = "0" + CatId;
			break;
		default:
			tmpCatTag2 = "" + CatId;
			break;
		}
		// Enum.Parse below turns the built string into a CatTag and throws ArgumentException if no
		// member has that name. IndexOf on the owned list then returns -1 exactly when the cat is
		// not yet owned, which is what the new-cat test below relies on.
		tmpCatTag += tmpCatTag2;
		
		// ---------- Tag_001 がタグの番号に続くので Tag_001 という形のものを作る（string型から列挙型へ変換するにはParseで型を指定する）
		CatManager.CatTag CatTagNum = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), tmpCatTag);
		
		// ---------- 猫のIDが既にリストに入っているかを調べるための インデックス番号（無ければ -1）
		int getCatsListIndex = CatManager.instance.getCatsList().IndexOf(CatTagNum);

		
		// ---------- タグとレアリティの参照リストにある番号ならその数のスターをワクの右下に表示（ワクより上に並べる）
		if(CatManager.instance.Rank1CatsList.IndexOf(CatId) >= 0)
		{
			// Each rank list is checked separately, so an id found in several lists gets several
			// stars. The stars sit at y -0.62 and at x 0.84, 1.0, 1.2, 1.4 and 1.6, moving right
			// as the rank rises, and are parented to frame with their world positions kept.
			GameObject prefab2 = (GameObject)Resources.Load("Prefabs/Star0");
			GameObject instance2 = Instantiate(prefab2, new Vector2(0.84f, -0.62f), Quaternion.identity); 
			instance2.transform.parent = frame.transform;
		}
		if(CatManager.instance.Rank2CatsList.IndexOf (CatId) >= 0)
		{
			GameObject prefab3 = (GameObject)Resources.Load("Prefabs/Star1");
			GameObject instance3 = Instantiate(prefab3, new Vector2(1.0f, -0.62f), Quaternion.identity); 
			instance3.transform.parent = frame.transform;
		}
		if(CatManager.instance.Rank3CatsList.IndexOf (CatId) >= 0)
		{
			GameObject prefab4 = (GameObject)Resources.Load("Prefabs/Star2");
			GameObject instance4 = Instantiate(prefab4, new Vector2(1.2f, -0.62f), Quaternion.identity); 
			instance4.transform.parent = frame.transform;
		}
		if(CatManager.instance.Rank4CatsList.IndexOf (CatId) >= 0)
		{
			GameObject prefab5 = (GameObject)Resources.Load("Prefabs/Star3");
			GameObject instance5 = Instantiate(prefab5, new Vector2(1.4f, -0.62f), Quaternion.identity); 
			instance5.transform.parent = frame.transform;
		}
		if(CatManager.instance.Rank5CatsList.IndexOf (CatId) >= 0)
		{
			GameObject prefab6 = (GameObject)Resources.Load("Prefabs/Star4");
			GameObject instance6 = Instantiate(prefab6, new Vector2(1.6f, -0.62f), Quaternion.identity); 
			instance6.transform.parent = frame.transform;
		}

		
		// ---------- -1 の場合は未知の猫 0以上ならば知り合いの猫
		if(getCatsListIndex <= -1)	// 新規
		{
			// ---------- SaveDataに catタグ登録
			CatManager.instance.addCat(CatTagNum);

			// ---------- new をチェック
			StatusManager.instance.setNewFlag(CatTagNum);

			// ---------- NewFlagListの追加処理
			CatManager.instance.addNewFlag(CatTagNum);

			// ---------- 新規文章
			audioSource.PlayOneShot(summonNewCat);
			// By this point the three calls above have added the cat to CatManager and set its new
			// flags; Ray and SummonResultNew are the visuals for a new cat.
			Ray.SetActive(true);
			SummonResultNew.SetActive(true);

			// ---------- 図鑑猫を出すための処理
			SaveData.SetInt("latist_cat", CatId);
			// latist_cat has to be saved first, because SetLatistPicture reads the id back from
			// SaveData instead of taking it as an argument.
			SetLatistPicture();

			// ---------- 図鑑への案内を出す
			ToDictiory.SetActive(true);
			// Only new cats open the dictionary prompt and the share button; the known-cat branch
			// leaves them hidden.
			Dictionary.SetActive(true);

			//  召喚時共有ボタンをだす
			SocialButtonSummon.SetActive(true);

			// ---------- 特別な条件を満たした猫が登場した場合のカウントアップ
			// ---------- getMariCats
			int mariNum = CatManager.instance.getMariCatsList.IndexOf(CatId);
			// Each special list is checked on its own, so a new cat listed in several of them
			// raises every matching counter by one. The counters start from 0 when their key is
			// absent, and an owned cat raises none of them.
			if(mariNum >= 0)
			{
				SaveData.SetInt("getMariCats", SaveData.GetInt("getMariCats", 0) + 1);
			}
			// ---------- getRibbonCats
			int ribbonNum = CatManager.instance.getRibbonCatsList.IndexOf(CatId);
			if(ribbonNum >= 0)
			{
				SaveData.SetInt("getRibbonCats", SaveData.GetInt("getRibbonCats", 0) + 1);
			}
			// ---------- getObiCats
			int obiNum = CatManager.instance.getObiCatsList.IndexOf(CatId);
			if(obiNum >= 0)
			{
				SaveData.SetInt("getObiCats", SaveData.GetInt("getObiCats", 0) + 1);
			}
			// ---------- getGohanCats
			int gohanNum = CatManager.instance.getGohanCatsList.IndexOf(CatId);
			if(gohanNum >= 0)
			{
				SaveData.SetInt("getGohanCats", SaveData.GetInt("getGohanCats", 0) + 1);
			}
			// ---------- getSuzuCats
			int suzuNum = CatManager.instance.getSuzuCatsList.IndexOf(CatId);
			if(suzuNum >= 0)
			{
				SaveData.SetInt("getSuzuCats", SaveData.GetInt("getSuzuCats", 0) + 1);
			}
			// ---------- getNoItemCats
			int noitemNum = CatManager.instance.getNoItemCatsList.IndexOf(CatId);
			if(noitemNum >= 0)
			{
				SaveData.SetInt("getNoItemCats", SaveData.GetInt("getNoItemCats", 0) + 1);
			}
		}
		else	// 既に所持している
		{
			// ---------- SaveDataの経験値をインクリメント
			StatusManager.instance.addCatExp(CatTagNum, 30);
			
			// ---------- 持ち猫文章
			audioSource.PlayOneShot(summonHavingCat);
			// A known cat only gains 30 experience through addCatExp before this panel; none of
			// the new-cat registration, counters or latest-picture updates run.
			SummonResult.SetActive(true);
		}
	}

	// ---------- アイテムセットを開く処理
	public void OpenSetItem()
	{
		// ---------- SetItem(全体)をアクティブにする
		// チュートリアルが未なら
		if(!StatusManager.instance.getTutorial_itemFlag())
		{
			// The item tutorial is shown only while StatusManager's item-tutorial flag is false;
			// this method does not change that flag.
			this.Tutorial_item.SetActive(true);
		}
		SummonSetItem.SetActive(true);
		// ---------- SetItemBtn を非表示
		SummonSetItemBtn.SetActive(false);
		// ---------- フッターを非表示
		Footer.SetActive(false);
		// ---------- アイテムセットの値を初期化
		SaveData.SetBool(itemSet[0], false);
		// These writes, together with the one above, clear flags 0 to 5 and drop any earlier pick,
		// so closing with CloseSetItem afterwards leaves the default table in effect.
		SaveData.SetBool(itemSet[1], false);
		SaveData.SetBool(itemSet[2], false);
		SaveData.SetBool(itemSet[3], false);
		SaveData.SetBool(itemSet[4], false);
		SaveData.SetBool(itemSet[5], false);
		// ---------- 残りアイテム数の表示
		for (int i = 0; i < NoTextObject.Length; i++)
		{
			// Entry i shows the count for ItemTag_(i+1), padded by the D3 format: i = 2 reads
			// ItemTag_003. Each NoTextObject entry needs a Text component.
			int item_no = i + 1;
			string str = "ItemTag_" + item_no.ToString("D3");
			// Enum.Parse throws if the built name is not an ItemTag member, so NoTextObject cannot
			// have more entries than there are ItemTag_### members.
			StatusManager.ItemTag itemTagNum = (StatusManager.ItemTag)System.Enum.Parse (typeof(StatusManager.ItemTag), str);
			string tmpCatTag = StatusManager.instance.getCurrentItem(itemTagNum).ToString();
			NoTextObject[i].GetComponent<Text>().text = tmpCatTag;
		}
	}

	// ---------- アイテムセットを閉じる処理
	public void CloseSetItem()
	{
		// ---------- SetItem(全体)を非表示
		SummonSetItem.SetActive(false);
		// ---------- SetItemBtn を表示
		SummonSetItemBtn.SetActive(true);
		// ---------- フッターを表示
		Footer.SetActive(true);
	}

	// ---------- レアリティor選択しない場合は初期化
	// ---------- item0Set 切り株転がし
	public void Item0Set()
	{
		// When none of this item is left, the click changes nothing and the window stays open.
		if(StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_001) == 0)
		{
			return ;
		}
		// Sets this item's flag and clears the other five, so at most one of flags 0 to 5 is true;
		// SummonCat reads them in index order.
		SaveData.SetBool(itemSet[0], true);
		SaveData.SetBool(itemSet[1], false);
		SaveData.SetBool(itemSet[2], false);
		SaveData.SetBool(itemSet[3], false);
		SaveData.SetBool(itemSet[4], false);
		SaveData.SetBool(itemSet[5], false);
		// Item0Set to Item4Set follow the same steps and differ only in flag index, item tag and
		// sprite name, plus preserveAspect in Item4Set. SlicedSpriteLoad takes a sheet path and
		// the name of a sprite within it.
		SelectedItem.GetComponent<Image>().sprite = UsefulFunc.instance.SlicedSpriteLoad("Sprites/materials", "materials_3");
		// Items 0 to 4 share the local position (193,82,0); ItemAllSet uses y 60 instead.
		SelectedItem.transform.localPosition = new Vector3(193,82,0);
		// Closing matches CloseSetItem: the window goes off and the item-set button and footer
		// come back on.
		SummonSetItem.SetActive(false);
		SummonSetItemBtn.SetActive(true);
		Footer.SetActive(true);
	}

	// ---------- item1Set 麻ひも
	public void Item1Set()
	{
		if(StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_002) == 0)
		{
			return ;
		}
		SaveData.SetBool(itemSet[1], true);
		SaveData.SetBool(itemSet[0], false);
		SaveData.SetBool(itemSet[2], false);
		SaveData.SetBool(itemSet[3], false);
		SaveData.SetBool(itemSet[4], false);
		SaveData.SetBool(itemSet[5], false);
		// ---------- 使用するアイテム表示
		SelectedItem.GetComponent<Image>().sprite = UsefulFunc.instance.SlicedSpriteLoad("Sprites/materials", "materials_0");
		SelectedItem.transform.localPosition=new Vector3(193,82,0);
		SummonSetItem.SetActive(false);
		SummonSetItemBtn.SetActive(true);
		Footer.SetActive(true);
	}
	
	// ---------- item2Set 和紙
	public void Item2Set()
	{
		// The guard and flag writes match Item0Set, here for ItemTag_003 and flag 2.
		if(StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_003) == 0)
		{
			return ;
		}
		SaveData.SetBool(itemSet[2], true);
		SaveData.SetBool(itemSet[1], false);
		SaveData.SetBool(itemSet[0], false);
		SaveData.SetBool(itemSet[3], false);
		SaveData.SetBool(itemSet[4], false);
		SaveData.SetBool(itemSet[5], false);
		// ---------- 使用するアイテム表示
		SelectedItem.GetComponent<Image>().sprite = UsefulFunc.instance.SlicedSpriteLoad("Sprites/materials", "materials_4");
		SelectedItem.transform.localPosition=new Vector3(193,82,0);
		SummonSetItem.SetActive(false);
		SummonSetItemBtn.SetActive(true);
		Footer.SetActive(true);
	}
	
	// ---------- item3Set 着物
	public void Item3Set()
	{
		if(StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_004) == 0)
		{
			return ;
		}
		SaveData.SetBool(itemSet[3], true);
		SaveData.SetBool(itemSet[1], false);
		SaveData.SetBool(itemSet[2], false);
		SaveData.SetBool(itemSet[0], false);
		SaveData.SetBool(itemSet[4], false);
		SaveData.SetBool(itemSet[5], false);
		// ---------- 使用するアイテム表示
		SelectedItem.GetComponent<Image>().sprite = UsefulFunc.instance.SlicedSpriteLoad("Sprites/materials", "materials_2");
		SelectedItem.transform.localPosition=new Vector3(193,82,0);
		SummonSetItem.SetActive(false);
		SummonSetItemBtn.SetActive(true);
		Footer.SetActive(true);
	}
	
	// ---------- item4Set 衣装箱
	public void Item4Set()
	{
		if(StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_005) == 0)
		{
			return ;
		}
		SaveData.SetBool(itemSet[4], true);
		SaveData.SetBool(itemSet[1], false);
		SaveData.SetBool(itemSet[2], false);
		SaveData.SetBool(itemSet[3], false);
		SaveData.SetBool(itemSet[0], false);
		SaveData.SetBool(itemSet[5], false);
		// ---------- 使用するアイテム表示
		Image img = SelectedItem.GetComponent<Image>();
		img.sprite = UsefulFunc.instance.SlicedSpriteLoad ("Sprites/materials", "materials_1");
		// preserveAspect stays true on this Image afterwards, because no handler here turns it
		// off, so later sprites shown in SelectedItem keep their aspect too.
		img.preserveAspect = true;
		SelectedItem.transform.localPosition=new Vector3(193,82,0);
		SummonSetItem.SetActive(false);
		SummonSetItemBtn.SetActive(true);
		Footer.SetActive(true);
	}
	
	// ---------- itemNoSet 使用しない場合
	public void ItemNoSet()
	{
		// Clears all seven itemSet names, including itemSet[6], which OpenSetItem and the item
		// handlers do not touch. No item count is checked, so this choice is always available.
		for(int i = 0; i < itemSet.Length; i++)
		{
			SaveData.SetBool(itemSet[i], false);
		}
		SummonSetItem.SetActive(false);
		SummonSetItemBtn.SetActive(true);
		// ---------- 使用するアイテム表示
		SelectedItem.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/clear");
		Footer.SetActive(true);
	}
	
	// ---------- itemAllSet 全種
	public void ItemAllSet()
	{
		// Needs at least one ItemTag_006; when none is left, the click is ignored.
		if(StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_006) == 0)
		{
			return ;
		}

		// With 205 cats owned and CompMessage set, the review panel opens instead and no flag is
		// written; if either condition is false, the selection goes ahead.
		if (CatManager.instance.getCatsList ().Count == 205 && SaveData.GetBool ("CompMessage", false)) {
			ReviewPanel.SetActive (true);
			return;
		}

		// Uses flag index 5, which SummonCat treats as the draw from undiscovered cats.
		SaveData.SetBool(itemSet[5], true);
		SaveData.SetBool(itemSet[1], false);
		SaveData.SetBool(itemSet[2], false);
		SaveData.SetBool(itemSet[3], false);
		SaveData.SetBool(itemSet[4], false);
		SaveData.SetBool(itemSet[0], false);
		// ---------- 使用するアイテム表示
		SelectedItem.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/catcometicket");
		// The ticket sprite sits at y 60, lower than the y 82 the other items use.
		SelectedItem.transform.localPosition = new Vector3(193,60,0);
		SummonSetItem.SetActive(false);
		SummonSetItemBtn.SetActive(true);
		Footer.SetActive(true);
	}

	public void CloseNotEnoughMoneyWin()
	{
		// Only hides the panel; the balance and the summon state are left as they were.
		NotEnoughMoney.SetActive(false);
	}

	// ---------- 共通アイテム説明を開く処理
	public void OpenItemInfo()
	{
		// ---------- UIの下に生成する
		GameObject prefab = (GameObject)Resources.Load("Prefabs/ItemInfoPanel");
		// Each call makes a new ItemInfoPanel, and nothing in this class destroys it.
		GameObject instance = Instantiate(prefab);
		// GameObject.Find returns only an active object named UI, or null if there is none, in
		// which case the next line throws.
		GameObject UI = GameObject.Find ("UI");
		// SetParent keeps the world position by default, so localPosition and localScale are set
		// afterwards, placing the panel 100 units above the UI origin at unit scale.
		instance.transform.SetParent (UI.transform);
		instance.transform.localPosition = new Vector3 (0, 100, 0);
		instance.transform.localScale = new Vector3(1,1,1);
	}

	public void SetLatistPicture()
	{
		// Maps latist_cat to a picture index in latist_picture. Ids 1 to 205 each fall into
		// exactly one contiguous group (1→0, 2→1, 3–26→2 … 205→40), so at most one branch writes.
		// Any other value, including the default 0 when the key is absent, leaves latist_picture
		// as it was. For example, 45 lies in 34–52 and stores 6.
		if(SaveData.GetInt ("latist_cat", 0) == 1)
		{
			SaveData.SetInt ("latist_picture", 0);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 2)
		{
			SaveData.SetInt ("latist_picture", 1);
		}
		// Ids 3 to 26 all share picture 2.
		if(SaveData.GetInt ("latist_cat", 0) == 3 || SaveData.GetInt ("latist_cat", 0) == 4 || SaveData.GetInt ("latist_cat", 0) == 5 || SaveData.GetInt ("latist_cat", 0) == 6 || SaveData.GetInt ("latist_cat", 0) == 7 || SaveData.GetInt ("latist_cat", 0) == 8 || SaveData.GetInt ("latist_cat", 0) == 9 || SaveData.GetInt ("latist_cat", 0) == 10 || SaveData.GetInt ("latist_cat", 0) == 11 || SaveData.GetInt ("latist_cat", 0) == 12 || SaveData.GetInt ("latist_cat", 0) == 13 || SaveData.GetInt ("latist_cat", 0) == 14 || SaveData.GetInt ("latist_cat", 0) == 15 || SaveData.GetInt ("latist_cat", 0) == 16 || SaveData.GetInt ("latist_cat", 0) == 17 || SaveData.GetInt ("latist_cat", 0) == 18 || SaveData.GetInt ("latist_cat", 0) == 19 || SaveData.GetInt ("latist_cat", 0) == 20 || SaveData.GetInt ("latist_cat", 0) == 21 || SaveData.GetInt ("latist_cat", 0) == 22 || SaveData.GetInt ("latist_cat", 0) == 23 || SaveData.GetInt ("latist_cat", 0) == 24 || SaveData.GetInt ("latist_cat", 0) == 25 || SaveData.GetInt ("latist_cat", 0) == 26)
		{
			SaveData.SetInt ("latist_picture", 2);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 27 || SaveData.GetInt ("latist_cat", 0) == 28 || SaveData.GetInt ("latist_cat", 0) == 29)
		{
			SaveData.SetInt ("latist_picture", 3);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 30 || SaveData.GetInt ("latist_cat", 0) == 31 || SaveData.GetInt ("latist_cat", 0) == 32)
		{
			SaveData.SetInt ("latist_picture", 4);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 33)
		{
			SaveData.SetInt ("latist_picture", 5);
		}
		// Ids 34 to 52 store 6 and the next group, 53 to 72, stores 7.
		if(SaveData.GetInt ("latist_cat", 0) == 34 || SaveData.GetInt ("latist_cat", 0) == 35 || SaveData.GetInt ("latist_cat", 0) == 36 || SaveData.GetInt ("latist_cat", 0) == 37 || SaveData.GetInt ("latist_cat", 0) == 38 || SaveData.GetInt ("latist_cat", 0) == 39 || SaveData.GetInt ("latist_cat", 0) == 40 || SaveData.GetInt ("latist_cat", 0) == 41 || SaveData.GetInt ("latist_cat", 0) == 42 || SaveData.GetInt ("latist_cat", 0) == 43 || SaveData.GetInt ("latist_cat", 0) == 44 || SaveData.GetInt ("latist_cat", 0) == 45 || SaveData.GetInt ("latist_cat", 0) == 46 || SaveData.GetInt ("latist_cat", 0) == 47 || SaveData.GetInt ("latist_cat", 0) == 48 || SaveData.GetInt ("latist_cat", 0) == 49 || SaveData.GetInt ("latist_cat", 0) == 50 || SaveData.GetInt ("latist_cat", 0) == 51 || SaveData.GetInt ("latist_cat", 0) == 52)
		{
			SaveData.SetInt ("latist_picture", 6);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 53 || SaveData.GetInt ("latist_cat", 0) == 54 || SaveData.GetInt ("latist_cat", 0) == 55 || SaveData.GetInt ("latist_cat", 0) == 56 || SaveData.GetInt ("latist_cat", 0) == 57 || SaveData.GetInt ("latist_cat", 0) == 58 || SaveData.GetInt ("latist_cat", 0) == 59 || SaveData.GetInt ("latist_cat", 0) == 60 || SaveData.GetInt ("latist_cat", 0) == 61 || SaveData.GetInt ("latist_cat", 0) == 62 || SaveData.GetInt ("latist_cat", 0) == 63 || SaveData.GetInt ("latist_cat", 0) == 64 || SaveData.GetInt ("latist_cat", 0) == 65 || SaveData.GetInt ("latist_cat", 0) == 66 || SaveData.GetInt ("latist_cat", 0) == 67 || SaveData.GetInt ("latist_cat", 0) == 68 || SaveData.GetInt ("latist_cat", 0) == 69 || SaveData.GetInt ("latist_cat", 0) == 70 || SaveData.GetInt ("latist_cat", 0) == 71 || SaveData.GetInt ("latist_cat", 0) == 72)
		{
			SaveData.SetInt ("latist_picture", 7);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 73 || SaveData.GetInt ("latist_cat", 0) == 74 || SaveData.GetInt ("latist_cat", 0) == 75 || SaveData.GetInt ("latist_cat", 0) == 76 || SaveData.GetInt ("latist_cat", 0) == 77 || SaveData.GetInt ("latist_cat", 0) == 78 || SaveData.GetInt ("latist_cat", 0) == 79 || SaveData.GetInt ("latist_cat", 0) == 80 || SaveData.GetInt ("latist_cat", 0) == 81 || SaveData.GetInt ("latist_cat", 0) == 82 || SaveData.GetInt ("latist_cat", 0) == 83 || SaveData.GetInt ("latist_cat", 0) == 84 || SaveData.GetInt ("latist_cat", 0) == 85 || SaveData.GetInt ("latist_cat", 0) == 86 || SaveData.GetInt ("latist_cat", 0) == 87 || SaveData.GetInt ("latist_cat", 0) == 88)
		{
			SaveData.SetInt ("latist_picture", 8);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 89 || SaveData.GetInt ("latist_cat", 0) == 90 || SaveData.GetInt ("latist_cat", 0) == 91 || SaveData.GetInt ("latist_cat", 0) == 92)
		{
			SaveData.SetInt ("latist_picture", 9);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 93 || SaveData.GetInt ("latist_cat", 0) == 94 || SaveData.GetInt ("latist_cat", 0) == 95 || SaveData.GetInt ("latist_cat", 0) == 96 || SaveData.GetInt ("latist_cat", 0) == 97 || SaveData.GetInt ("latist_cat", 0) == 98)
		{
			SaveData.SetInt ("latist_picture", 10);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 99 || SaveData.GetInt ("latist_cat", 0) == 100 || SaveData.GetInt ("latist_cat", 0) == 101 || SaveData.GetInt ("latist_cat", 0) == 102 || SaveData.GetInt ("latist_cat", 0) == 103)
		{
			SaveData.SetInt ("latist_picture", 11);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 104 || SaveData.GetInt ("latist_cat", 0) == 105 || SaveData.GetInt ("latist_cat", 0) == 106 || SaveData.GetInt ("latist_cat", 0) == 107 || SaveData.GetInt ("latist_cat", 0) == 108 || SaveData.GetInt ("latist_cat", 0) == 109 || SaveData.GetInt ("latist_cat", 0) == 110 || SaveData.GetInt ("latist_cat", 0) == 111 || SaveData.GetInt ("latist_cat", 0) == 112 || SaveData.GetInt ("latist_cat", 0) == 113)
		{
			SaveData.SetInt ("latist_picture", 12);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 114 || SaveData.GetInt ("latist_cat", 0) == 115 || SaveData.GetInt ("latist_cat", 0) == 116 || SaveData.GetInt ("latist_cat", 0) == 117 || SaveData.GetInt ("latist_cat", 0) == 118 || SaveData.GetInt ("latist_cat", 0) == 119 || SaveData.GetInt ("latist_cat", 0) == 120 || SaveData.GetInt ("latist_cat", 0) == 121 || SaveData.GetInt ("latist_cat", 0) == 122)
		{
			SaveData.SetInt ("latist_picture", 13);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 123 || SaveData.GetInt ("latist_cat", 0) == 124 || SaveData.GetInt ("latist_cat", 0) == 125 || SaveData.GetInt ("latist_cat", 0) == 126 || SaveData.GetInt ("latist_cat", 0) == 127)
		{
			SaveData.SetInt ("latist_picture", 14);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 128 || SaveData.GetInt ("latist_cat", 0) == 129 || SaveData.GetInt ("latist_cat", 0) == 130 || SaveData.GetInt ("latist_cat", 0) == 131 || SaveData.GetInt ("latist_cat", 0) == 132)
		{
			SaveData.SetInt ("latist_picture", 15);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 133 || SaveData.GetInt ("latist_cat", 0) == 134 || SaveData.GetInt ("latist_cat", 0) == 135)
		{
			SaveData.SetInt ("latist_picture", 16);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 136 || SaveData.GetInt ("latist_cat", 0) == 137 || SaveData.GetInt ("latist_cat", 0) == 138)
		{
			SaveData.SetInt ("latist_picture", 17);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 139 || SaveData.GetInt ("latist_cat", 0) == 140)
		{
			SaveData.SetInt ("latist_picture", 18);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 141 || SaveData.GetInt ("latist_cat", 0) == 142 || SaveData.GetInt ("latist_cat", 0) == 143)
		{
			SaveData.SetInt ("latist_picture", 19);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 144 || SaveData.GetInt ("latist_cat", 0) == 145)
		{
			SaveData.SetInt ("latist_picture", 20);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 146 || SaveData.GetInt ("latist_cat", 0) == 147 || SaveData.GetInt ("latist_cat", 0) == 148)
		{
			SaveData.SetInt ("latist_picture", 21);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 149 || SaveData.GetInt ("latist_cat", 0) == 150 || SaveData.GetInt ("latist_cat", 0) == 151)
		{
			SaveData.SetInt ("latist_picture", 22);
		}
		// From 152 to 155 each id has its own index, 23 to 26.
		if(SaveData.GetInt ("latist_cat", 0) == 152)
		{
			SaveData.SetInt ("latist_picture", 23);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 153)
		{
			SaveData.SetInt ("latist_picture", 24);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 154)
		{
			SaveData.SetInt ("latist_picture", 25);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 155)
		{
			SaveData.SetInt ("latist_picture", 26);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 156 || SaveData.GetInt ("latist_cat", 0) == 157 || SaveData.GetInt ("latist_cat", 0) == 158)
		{
			SaveData.SetInt ("latist_picture", 27);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 159)
		{
			SaveData.SetInt ("latist_picture", 28);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 160)
		{
			SaveData.SetInt ("latist_picture", 29);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 161)
		{
			SaveData.SetInt ("latist_picture", 30);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 162)
		{
			SaveData.SetInt ("latist_picture", 31);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 163 || SaveData.GetInt ("latist_cat", 0) == 164)
		{
			SaveData.SetInt ("latist_picture", 32);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 165)
		{
			SaveData.SetInt ("latist_picture", 33);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 166)
		{
			SaveData.SetInt ("latist_picture", 34);
		}
		// Ids 167 to 200 form the largest group, all mapped to 35.
		if(SaveData.GetInt ("latist_cat", 0) == 167 || SaveData.GetInt ("latist_cat", 0) == 168 || SaveData.GetInt ("latist_cat", 0) == 169 || SaveData.GetInt ("latist_cat", 0) == 170 || SaveData.GetInt ("latist_cat", 0) == 171 || SaveData.GetInt ("latist_cat", 0) == 172 || SaveData.GetInt ("latist_cat", 0) == 173 || SaveData.GetInt ("latist_cat", 0) == 174 || SaveData.GetInt ("latist_cat", 0) == 175 || SaveData.GetInt ("latist_cat", 0) == 176 || SaveData.GetInt ("latist_cat", 0) == 177 || SaveData.GetInt ("latist_cat", 0) == 178 || SaveData.GetInt ("latist_cat", 0) == 179 || SaveData.GetInt ("latist_cat", 0) == 180 || SaveData.GetInt ("latist_cat", 0) == 181 || SaveData.GetInt ("latist_cat", 0) == 182 || SaveData.GetInt ("latist_cat", 0) == 183 || SaveData.GetInt ("latist_cat", 0) == 184 || SaveData.GetInt ("latist_cat", 0) == 185 || SaveData.GetInt ("latist_cat", 0) == 186 || SaveData.GetInt ("latist_cat", 0) == 187 || SaveData.GetInt ("latist_cat", 0) == 188 || SaveData.GetInt ("latist_cat", 0) == 189 || SaveData.GetInt ("latist_cat", 0) == 190 || SaveData.GetInt ("latist_cat", 0) == 191 || SaveData.GetInt ("latist_cat", 0) == 192 || SaveData.GetInt ("latist_cat", 0) == 193 || SaveData.GetInt ("latist_cat", 0) == 194 || SaveData.GetInt ("latist_cat", 0) == 195 || SaveData.GetInt ("latist_cat", 0) == 196 || SaveData.GetInt ("latist_cat", 0) == 197 || SaveData.GetInt ("latist_cat", 0) == 198 || SaveData.GetInt ("latist_cat", 0) == 199 || SaveData.GetInt ("latist_cat", 0) == 200)
		{
			SaveData.SetInt ("latist_picture", 35);
		}
		// From 201 up each id again has its own index, so 201 gives 36 and 205 gives 40.
		if(SaveData.GetInt ("latist_cat", 0) == 201)
		{
			SaveData.SetInt ("latist_picture", 36);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 202)
		{
			SaveData.SetInt ("latist_picture", 37);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 203)
		{
			SaveData.SetInt ("latist_picture", 38);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 204)
		{
			SaveData.SetInt ("latist_picture", 39);
		}
		if(SaveData.GetInt ("latist_cat", 0) == 205)
		{
			SaveData.SetInt ("latist_picture", 40);
		}
	}
}
