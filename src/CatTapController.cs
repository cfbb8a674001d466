/*
 * Handles taps on a cat sprite: Start loads coin prefabs, places the cat at a random entry of
 * locationList at least 1.2 units from other listed objects, and fixes the balloon and coin spawn
 * points. OnPointerClick plays the chosen animation and shows the cat in the tapped-cat image. On
 * the first paid tap it pays money as coin objects, adds 10 experience and may drop an item; later
 * taps count up and at set counts add 1 experience with dialogue. Money, experience, levels and
 * items live in StatusManager, and tap flags and the last tapped cat go to SaveData.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Needs a SpriteRenderer and an AudioSource on the same object, both fetched with GetComponent.
/// Clicks arrive through IPointerClickHandler, so the scene needs an EventSystem and a raycaster
/// that reaches this object.
/// </summary>
public class CatTapController : MonoBehaviour, IPointerClickHandler
{
    //Tutorial2-1
    public GameObject Tutorial2_1;
    public GameObject CatReaction;
    //SE用
    public AudioClip audioClip1;
    //タップ時のアニメーション
    public enum AnimeType
    {
        PunchScale, Rotate, Flip, Jump
    }

    public AnimeType animeType;

    public enum CatRank
    {
        Rank1, Rank2, Rank3, Rank4, Rank5
    }

    public CatRank catRank;
    /// <summary>
    /// Cache written by getCatRank; it keeps its previous value if catRank matches no case.
    /// </summary>
    private int rankNo;
    public GameObject Cats;
    private GameObject Parent;
    public int CatLevel;
    public int CurrentCatExp;
    public Text CatLevelText;
    public Text CurrentCatExpText;
    public Text CatExpLimitText;
    public Text MoneyLabel;
    /// <summary>
    /// Tap counter for this instance. A value of 0 selects the first-tap branch in OnPointerClick,
    /// and later values are compared with the milestone counts there; OnEnable does not reset it.
    /// </summary>
    public int count;
    private string CatName;
    /// <summary>
    /// Read back from SaveData after the first paid tap. While it is false and count is above 0,
    /// OnPointerClick runs neither branch and only does the shared work and the tutorial check.
    /// </summary>
    private bool isOneTap;
    public GameObject TappedCatImge;
    public GameObject MiniZukan;
    public GameObject balloon;
    public GameObject balloon2;
    /// <summary>
    /// Balloon spawn point: the placed position plus (baloonPosX, baloonPosY). mPos works the same
    /// way with the money offsets. Both are fixed in Start, so they do not follow later movement
    /// such as the jump tween.
    /// </summary>
    private Vector2 bPos;
    public int baloonPosX;
    public int baloonPosY;
    private GameObject money1;
    private GameObject money10;
    private GameObject money50;
    private GameObject money100;
    private GameObject money500;
    private GameObject money1000;
    private int currentMoney;
    private Vector2 mPos;
    public float moneyPosX;
    public float moneyPosY;
    public GameObject itemRibbon;
    public GameObject itemBall;
    public GameObject itemBell;
    public GameObject itemKimono;
    public GameObject itemFish;
    public GameObject itemTicket;

    //各ロケーションの座標設定
    public float loc0x;
    public float loc0y = 3.4f;
    public float loc1y = 1.9f;
    public float loc2y = -0.6f;
    public float loc3y = -2.2f;
    public float loc4y = 3.75f;
    public float loc5y = 2.4f;
    public float loc6y = -0.3f;
    public float loc7y = -2.8f;
    public float loc8y = 4.0f;
    public float loc9y = 3.40f;
    public float loc10y = 0.6f;
    public float loc11y = -2.7f;
    public float loc5x = -6f;
    public float loc9x = 9.5f;

    /// <summary>
    /// Enum member parsed from the cat's name on each tap; it is the key for every StatusManager
    /// call about this cat.
    /// </summary>
    CatManager.CatTag thisTag;
    int rank;
    [HideInInspector]
    public int locationNo;
    /// <summary>
    /// 猫の位置(ロケーション)
    /// </summary>
	public enum LocationType
	{
        Location0, Location1, Location2, Location3, Location4, Location5,
        Location6, Location7, Location8, Location9, Location10, Location11
    }
    public LocationType ltype;

    /// <summary>
    /// Candidate spots for Start; the list must hold at least one entry for the random index there
    /// to succeed.
    /// </summary>
    public List<LocationType> locationList = new List<LocationType>();
    /// <summary>
    /// ロケーションを保存する
    /// </summary>
    public string catLocation;
    public string CatNameForSave;
    //ランク別タップ時エフェクト用
    public GameObject CatTapParticle;
    private GameObject CatTapParticleObj;

    /// <summary>
    /// Caches the object's name, which later drives the ID parsing, the save keys and the
    /// sorting-layer choice. Also spawns the tap particle as a child; the first paid tap destroys
    /// it.
    /// </summary>
    void Awake()
    {
        CatName = this.gameObject.name;
        CatTapParticleObj = Instantiate(CatTapParticle, transform);
    }
    void OnEnable()
    {
        // Clears the saved first-tap flag stored under this cat's name each time the object is
        // enabled.
        SaveData.Remove(CatName);

        UnityEngine.SceneManagement.Scene scene = UnityEngine.SceneManagement.SceneManager.GetActiveScene();
        SpriteRenderer spriteRenderer = GetComponent<SpriteRenderer>();
        // In Room_01 the five listed clone names draw on cats_behindbg and every other cat on
        // cats. Summon uses summon_materials, and any other scene leaves the layer unchanged.
        if (scene.name == "Room_01") {
            if (CatName=="cat123(Clone)" || CatName == "cat130(Clone)" || CatName == "cat154(Clone)" || CatName == "cat155(Clone)" || CatName == "cat201(Clone)")
                {
                spriteRenderer.sortingLayerName = "cats_behindbg";
            } else {
                spriteRenderer.sortingLayerName = "cats";
            }
        } else if (scene.name == "Summon") {
            spriteRenderer.sortingLayerName = "summon_materials";
        }
        
    }

    /// <summary>
    /// Runs after Awake and OnEnable. Placement reads CatController.instance.objList, so that list
    /// must already exist when this cat starts.
    /// </summary>
    void Start()
    {
        Cats = GameObject.Find("Cats");
        CatReaction = GameObject.Find("CatReaction");
        Parent = this.gameObject;
        money1 = (GameObject)Resources.Load("Prefabs/money1");
        money10 = (GameObject)Resources.Load("Prefabs/money10");
        money50 = (GameObject)Resources.Load("Prefabs/money50");
        money100 = (GameObject)Resources.Load("Prefabs/money100");
        money500 = (GameObject)Resources.Load("Prefabs/money500");
        money1000 = (GameObject)Resources.Load("Prefabs/money1000");
        
        int retryCount = 0;
        while (true)
        {
            // Random.Range with ints excludes the upper bound, so any index from 0 to Count-1 can
            // come up, and the same location can repeat across retries.
            ltype = locationList[Random.Range(0, locationList.Count)];
            switch (ltype)
            {
                case LocationType.Location0:
                    this.gameObject.transform.position = new Vector3(loc0x, loc0y, 0);
                    break;
                case LocationType.Location1:
                    this.gameObject.transform.position = new Vector3(-1.9f, loc1y, 0);
                    break;
                case LocationType.Location2:
                    this.gameObject.transform.position = new Vector3(1.1f, loc2y, 0);
                    break;
                case LocationType.Location3:
                    this.gameObject.transform.position = new Vector3(-1.6f, loc3y, 0);
                    break;
                case LocationType.Location4:
                    this.gameObject.transform.position = new Vector3(-9.6f, loc4y, 0);
                    break;
                case LocationType.Location5:
                    this.gameObject.transform.position = new Vector3(loc5x, loc5y, 0);
                    break;
                case LocationType.Location6:
                    this.gameObject.transform.position = new Vector3(-9.2f, loc6y, 0);
                    break;
                case LocationType.Location7:
                    this.gameObject.transform.position = new Vector3(-6.5f, loc7y, 0);
                    break;
                case LocationType.Location8:
                    this.gameObject.transform.position = new Vector3(6.3f, loc8y, 0);
                    break;
                case LocationType.Location9:
                    this.gameObject.transform.position = new Vector3(loc9x, loc9y, 0);
                    break;
                case LocationType.Location10:
                    this.gameObject.transform.position = new Vector3(8f, loc10y, 0);
                    break;
                case LocationType.Location11:
                    this.gameObject.transform.position = new Vector3(9.5f, loc11y, 0);
                    break;
                default:
                    break;
            }
            // The spot passes only if it is at least 1.2 units from every listed object except
            // this one; a single close object forces another pick. Example: another cat at (1.1,
            // -0.6) makes Location2 fail at distance 0.
            bool check = true;
            List<GameObject> list = CatController.instance.objList;
            for (int i=0; i < list.Count; i++)
            {
                if (this.gameObject == list[i])
                {
                    continue;
                }
                if (Vector3.Distance(this.gameObject.transform.position, list[i].transform.position) < 1.2f)
                {
                    check = false;
                }
            }
            if (check)
            {
                break;
            }
            // After 21 failed picks (retryCount 0 through 20) the cat is destroyed instead of
            // overlapping another cat.
            retryCount++;
            if (retryCount>20)
            {
                Destroy(this.gameObject);
                break;
            }
        }
        //タップ時の吹き出しとお金の出現位置計算。
        Vector2 myPos  =this.transform.position;
        // Uses the final placed position. Example: a cat at Location1 (-1.9, 1.9) with baloonPosX
        // 1 and baloonPosY 2 gets its balloon at (-0.9, 3.9).
        bPos = new Vector2(myPos.x + baloonPosX, myPos.y + baloonPosY);
        mPos= new Vector2(myPos.x + moneyPosX, myPos.y + moneyPosY);
    }
    void Update()
    {
    }


    /// <summary>
    /// Starts one iTween animation chosen by animeType. OnPointerClick calls it first on every tap,
    /// whether or not the tap pays.
    /// </summary>
    void SwitchAnimation()
    {
        switch (animeType)
        {
            //拡大・回転
            case AnimeType.PunchScale:
                iTween.PunchScale(this.gameObject, iTween.Hash("x", 0.2f, "y", 0.2f, "time", 0.3));
                break;
            //1周回転
            case AnimeType.Rotate:
                iTween.RotateBy(this.gameObject, iTween.Hash("x", 0f, "y", 0f, "z", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "space", Space.Self));
                break;
            //RとLを切り替える
            case AnimeType.Flip:
                // Exact comparison: only a local x scale of exactly 1 flips to -1, and any other
                // value, including one left partway by a stopped tween, scales back to 1.
                if (this.gameObject.transform.localScale.x == 1)
                {
                    iTween.ScaleTo(this.gameObject, iTween.Hash("x", -1f, "y", 1f, "z", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
                }
                else
                {
                    iTween.ScaleTo(this.gameObject, iTween.Hash("x", 1f, "y", 1f, "z", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
                }
                break;
            //その場でちょっとジャンプ
            case AnimeType.Jump:
                iTween.MoveBy(this.gameObject, iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutQuad));
                // JumpEnd moves the cat back down 0.3 after the upward 0.3 jump finishes,
                // returning it to its original height.
                Invoke("JumpEnd",0.3f);
                break;
        }
    }

    /// <summary>
    /// Maps the rank to a base amount, from 60 for Rank1 rising by 20 per rank to 140 for Rank5,
    /// stores it in rankNo and returns it.
    /// </summary>
    public int getCatRank()
    {
    switch (catRank)
        {
            case CatRank.Rank1:
                rankNo = 60;
                break;
            case CatRank.Rank2:
                rankNo = 80;
                break;
            case CatRank.Rank3:
                rankNo = 100;
                break;
            case CatRank.Rank4:
                rankNo = 120;
                break;
            case CatRank.Rank5:
                rankNo = 140;
                break;
            default:
                break;
        }
        return rankNo;
    }


    /// <summary>
    /// The EventSystem calls this on each click. The shared work runs first, then the
    /// first-paid-tap branch (isOneTap false and count 0) or the follow-up branch (isOneTap true),
    /// and the tutorial flags are checked last in every case.
    /// </summary>
    public void OnPointerClick(PointerEventData eventdate)
    {
        SwitchAnimation();
        TappedCatImge = GameObject.Find("TappedCatImage");
        MiniZukan = GameObject.Find("MinizukanImage");
       
        //レア度rankを取得する。
        rank = getCatRank();
        //表示のために、IDだけ切り取る。
        string IDbase = this.CatName.Substring(3, 3);
        // Takes three characters from index 3, so cat123(Clone) yields Tag_123. Substring throws
        // on names shorter than six characters, and Enum.Parse throws if CatManager.CatTag has no
        // member with that name.
        string IDinEnum = "Tag_" + IDbase;
        //IDを文字列からenumに変換する。
        thisTag = (CatManager.CatTag)System.Enum.Parse(typeof(CatManager.CatTag), IDinEnum);

        // The level read here feeds totalRank: the base rank plus 20 for each level above 1.
        // Example: Rank3 (100) at level 3 gives 100 + 40 = 140, and moneyFinal starts at 280.
        CatLevel = StatusManager.instance.getCurrentCatLevel(thisTag);

        //レア度＋レベル。
        int totalRank = rank + ((CatLevel - 1) * 20);
        //日替わりお金2倍SP用
        int moneyFinal = totalRank * 2;

        //タップした時の猫をミニオール図鑑に反映する。
        Image tappedCatImgComp = TappedCatImge.GetComponent<Image>();
        // The tapped-cat image takes this cat's current sprite and has its Button enabled. Both
        // TappedCatImage and MinizukanImage must be active for GameObject.Find to return them.
        tappedCatImgComp.sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;
        tappedCatImgComp.GetComponent<Button>().enabled = true;
        tappedCatImgComp.preserveAspect = true;
        Image mInimgComp = MiniZukan.GetComponent<Image>();
        mInimgComp.sprite = Resources.Load<Sprite>("Sprites/minizukan0");



        // First paid tap: pays money, grants 10 experience, rolls for an item and stores the flags
        // that route later taps to the branch below.
        if (isOneTap==false && count == 0)
        {
            //猫の台詞用
            CatReaction = GameObject.Find("CatReaction");
            // The particle created in Awake is removed on this tap.
            Destroy(CatTapParticleObj.gameObject);

            //お金2倍ONならタップした時にもらえるお金を倍にする。
            if (StatusManager.instance.getMoney_UpFlag())
            {
                // Credits totalRank * 2 when StatusManager's money-up flag is set and totalRank
                // otherwise. moneyFinal is then set to the credited amount so the coins below
                // match it.
                StatusManager.instance.setCurrentMoney(StatusManager.instance.getCurrentMoney() + moneyFinal);
                moneyFinal = totalRank * 2;  //ベースレア度＋レベルみたいな表示にする。
            }
            else
            {
                StatusManager.instance.setCurrentMoney(StatusManager.instance.getCurrentMoney() + totalRank);
                moneyFinal = totalRank;  //ベースレア度＋レベルみたいな表示にする。
            }
            currentMoney = StatusManager.instance.getCurrentMoney();

            // The label and the bar texts below come from static fields on BarController on every
            // tap, replacing whatever was assigned in the inspector.
            MoneyLabel = BarController.MoneyLabelText;
            MoneyLabel.text = currentMoney.ToString();


            //もらえるお金を金種別に分解
            int num1000 = moneyFinal / 1000;
            // Greedy split of moneyFinal into 1000, 500, 100, 50, 10 and 1 coins, each step
            // dividing what the previous step left over. Example: 180 gives one 100, one 50 and
            // three 10 coins.
            int numRest1000 = moneyFinal % 1000;
            int num500 = numRest1000 / 500;
            int numRest500 = numRest1000 % 500;
            int num100 = numRest500 / 100;
            int numRest100 = numRest500 % 100;
            int num50 = numRest100 / 50;
            int numRest50 = numRest100 % 50;
            int num10 = numRest50 / 10;
            int num1 = numRest50 % 10;

            //猫のEXP+10
            StatusManager.instance.addCatExp(thisTag, 10);
            // Experience and level are read back after the addition, so the bar shows post-tap
            // values; the limit text is always the fixed /30.
            CurrentCatExp = StatusManager.instance.getCurrentExp(thisTag);
            CatLevel = StatusManager.instance.getCurrentCatLevel(thisTag);
            CatLevelText = BarController.CatLevelText;
            CatLevelText.text = CatLevel.ToString();
            CurrentCatExpText = BarController.CatExpText;        //猫レベルの取得
            CurrentCatExpText.text = CurrentCatExp.ToString();
            CatExpLimitText = BarController.CatExpLimitText;
            CatExpLimitText.text = "/30";



            //猫の吹き出し
            Instantiate(balloon, bPos, Quaternion.identity);
            //お金（1000円玉）をインスタンス化
            for (int i = 1; i <= num1000; i++)
            {
                // Every coin spawns at mPos and becomes a child of this cat, so destroying the cat
                // also removes any coins still present.
                GameObject item1000 = Instantiate(money1000, mPos, Quaternion.identity);
                item1000.transform.parent = Parent.transform;
            }
            //お金（500円玉）をインスタンス化
            for (int i = 1; i <= num500; i++)
            {
                GameObject item500 = Instantiate(money500, mPos, Quaternion.identity);
                item500.transform.parent = Parent.transform;
            }
            //お金（100円玉）をインスタンス化
            for (int i = 1; i <= num100; i++)
            {
                GameObject item100 = Instantiate(money100, mPos, Quaternion.identity);
                item100.transform.parent = Parent.transform;
            }
            //お金（50円玉）をインスタンス化
            for (int i = 1; i <= num50; i++)
            {
                GameObject item50 = Instantiate(money50, mPos, Quaternion.identity);
                item50.transform.parent = Parent.transform;
            }
            //お金（10円玉）をインスタンス化
            for (int i = 1; i <= num10; i++)
            {
                GameObject item10 = Instantiate(money10, mPos, Quaternion.identity);
                item10.transform.parent = Parent.transform;
            }
            //お金（1円玉）をインスタンス化
            for (int i = 1; i <= num1; i++)
            {
                GameObject item1 = Instantiate(money1, mPos, Quaternion.identity);
                item1.transform.parent = Parent.transform;
            }
            //アイテムをドロップする。
            int dropRatio = Random.Range(0, 4);
            // Random.Range(0, 4) returns 0 to 3, so an item drops on a 1 in 4 chance.
            if (dropRatio == 1)
            {   //25パーでドロップ。
                this.DropItems();
            }
            if (StatusManager.instance.isLevelUp)
            {   //レベルアップ時の処理
                // Relies on StatusManager's isLevelUp as left by the addCatExp call above.
                this.CatLevelUp();
            }

            //あとで復帰用にどのロケーションの猫をタップしたか保存する。	Base変数には猫の連番+召喚のナンバーが入っている。
            CatNameForSave = CatName.Substring(0, 6);
            // Saves the first six characters of the name, for example cat123 from cat123(Clone).
            SaveData.SetString("NowTappedCat", CatNameForSave);


            //初タップかどうかを判定してデータ保存
            SaveData.SetBool(CatName, true);
            // Writes the flag under the full clone name and reads it back into isOneTap, which
            // routes later taps to the else-if branch once it reads true.
            isOneTap = SaveData.GetBool(CatName, false);

            //タップ数をカウント
            count += 1;
        }
        else if (isOneTap == true)
        {   //タップ数をカウント
            // The paid tap already set count to 1, so the first follow-up tap makes it 2.
            count += 1;

            //どのロケーションの猫をタップしたか保存する。（図鑑用）
            catLocation = ltype.ToString();
            // Stores the enum name of the spot chosen in Start, for example Location5.
            SaveData.SetString("TappedCatLocation", catLocation);

            //あとで復帰用にどのロケーションの猫をタップしたか保存する。	Base変数には猫の連番+召喚のナンバーが入っている。
            CatNameForSave = CatName.Substring(0, 6);
            SaveData.SetString("NowTappedCat", CatNameForSave);

            //台詞の前に猫の台詞用オブジェクトを取り直す
            if (count <= 5 || count == 23 || count == 48 || count == 73 || count == 98 || count == 148 || count == 198 || count == 298 || count == 398 || count >= 498)
            {
                // CatReaction is looked up again only on these counts, at or a few taps before
                // each milestone. The milestone branches use the reference from the latest lookup,
                // and every count above 497 repeats the search.
                CatReaction = GameObject.Find("CatReaction");
            }

            //人気のない猫だけ、5回タップで経験値+1
            if (count == 5)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayDialogue();
                // Counts 5, 25, 50 and 75 each say a dialogue line, add 1 experience, show
                // balloon2 and check for a level-up.
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);

                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {
                    this.CatLevelUp();
                }
            }
 
            if (count == 25)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayDialogue();
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);

                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {
                    this.CatLevelUp();
                }
            }
            if (count == 50)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayDialogue();
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);

                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {
                    this.CatLevelUp();
                }
            }
            if (count == 75)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayDialogue();
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);

                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {
                    this.CatLevelUp();
                }
            }
            if (count == 100)
            {
             //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayLastDialogue(1);    //ここで最後の台詞を1に
                // From count 100 to 500, each milestone sets the last dialogue to 1 through 6 and
                // plays a voice, in addition to the 1 experience, balloon and level-up check.
                CatReaction.GetComponent<CatReactionController>().SayVoice();
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);
                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {
                    this.CatLevelUp();
                }
            }
            if (count == 150)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayLastDialogue(2);    //ここで最後の台詞を2に
                CatReaction.GetComponent<CatReactionController>().SayVoice();
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);

                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {
                    this.CatLevelUp();
                }
            }
            if (count == 200)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayLastDialogue(3);    //ここで最後の台詞を3に
                CatReaction.GetComponent<CatReactionController>().SayVoice();
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);

                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {
                    this.CatLevelUp();
                }
            }
            if (count == 300)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayLastDialogue(4);    //ここで最後の台詞を4に
                CatReaction.GetComponent<CatReactionController>().SayVoice();
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);
                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {
                    this.CatLevelUp();
                }
            }
            if (count == 400)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayLastDialogue(5);    //ここで最後の台詞を5に
                CatReaction.GetComponent<CatReactionController>().SayVoice();
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);
                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {   
                    this.CatLevelUp();
                }
            }
            if (count == 500)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayLastDialogue(6);    //ここで最後の台詞を6に
                CatReaction.GetComponent<CatReactionController>().SayVoice();
                StatusManager.instance.addCatExp(thisTag, 1);
                Instantiate(balloon2, bPos, Quaternion.identity);
                //レベルアップ時の処理
                if (StatusManager.instance.isLevelUp)
                {
                    this.CatLevelUp();
                }
            }
            // Above 510, every tap sets the last dialogue to 7 but adds no experience.
            if (count > 510)
            {
                //猫の台詞用
                CatReaction.GetComponent<CatReactionController>().SayLastDialogue(7);    //ここで最後の台詞を7に
            }
            //猫レベル＆EXP更新
            CurrentCatExp = StatusManager.instance.getCurrentExp(thisTag);
            // Refreshes the bar texts after any experience change made in this branch.
            CatLevel = StatusManager.instance.getCurrentCatLevel(thisTag);
            CatLevelText = BarController.CatLevelText;
            CatLevelText.text = CatLevel.ToString();        //猫レベルの取得
            CurrentCatExpText = BarController.CatExpText;
            CurrentCatExpText.text = CurrentCatExp.ToString();
            CatExpLimitText = BarController.CatExpLimitText;
            CatExpLimitText.text = "/30";
            //好物時（タップ時）の効果音。
            this.gameObject.GetComponent<AudioSource>().PlayOneShot(audioClip1);

        }
        //チュートリアル時の猫タップだった場合
        if (StatusManager.instance.getTutorial2_1Flag() == false && StatusManager.instance.getFirstCatTapFlag() == false)
        {
            // Sets both flags only when both read false, after whichever branch ran or none.
            StatusManager.instance.setTutorial2_1Flag();
            StatusManager.instance.setFirstCatTapFlag();

        }

    }
    /// <summary>
    /// Invoke calls this by its name string, so renaming the method stops the cat from returning
    /// after the jump.
    /// </summary>
    void JumpEnd()
    {
        iTween.MoveBy(this.gameObject, iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutQuad));
    }
    /// <summary>
    /// Shows a level-up popup under the object named UI at local (0, 100, 0) with scale 0.9, then
    /// fills its texts with the new level and the money per tap before and after it.
    /// </summary>
    void CatLevelUp()
    {
        //レベルアップのポップを出現させる
        GameObject obj = (GameObject)Resources.Load("Prefabs/LevelUpButton");
        GameObject instantiateObj = Instantiate(obj);
        GameObject ui = GameObject.Find("UI");
        instantiateObj.transform.SetParent(ui.transform);
        instantiateObj.transform.localPosition = new Vector3(0, 100, 0);
        instantiateObj.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);

        // GameObject.Find searches active objects by name, so the texts must be active once the
        // popup has been created.
        Text levelUpText = GameObject.Find("LevelUpText").GetComponent<Text>();
        Text moneyUpText = GameObject.Find("MoneyUpText").GetComponent<Text>();
        //猫レベル＋成長後レベルの金の量
        levelUpText.text = StatusManager.instance.getCurrentCatLevel(thisTag).ToString();
        // Both values use the level after this tap's experience was added.
        CatLevel = StatusManager.instance.getCurrentCatLevel(thisTag);
        int totalRank = rank + (CatLevel - 1) * 20;
        //猫レベル－１＋ベースレア度の金の量（成長前レベル）
        int preTotalRank = rank + ((CatLevel - 2) * 20);
        // Example: base rank 100 reaching level 4 shows 140→160, since the previous level gives
        // 100 + 2*20 and the new one 100 + 3*20.
        moneyUpText.text = preTotalRank.ToString()+"→"+ totalRank.ToString();
    }

    /// <summary>
    /// Called from the first paid tap when the 1 in 4 roll hits. It picks one prefab, spawns it at
    /// mPos as a child of the cat, and adds 1 to the matching StatusManager item count.
    /// </summary>
    void DropItems()
    {   //以下は描画用のswitch
        // The keys are the item prefabs, so each item field must be assigned and distinct; a null
        // or repeated key makes the dictionary initializer throw.
        Dictionary<GameObject, int> dropRatioDict = new Dictionary<GameObject, int>()
           {
                   {itemBall, 80 },//"アイテム１（お手玉）ドロップ率=最終的なドロップ率"
                   {itemRibbon, 80 },//"アイテム２（青いリボン）ドロップ率=最終的なドロップ率"
                   {itemKimono, 80 },//"アイテム３（着物）ドロップ率=最終的なドロップ率"
                   {itemFish, 80 },//"アイテム４（干物）ドロップ率=最終的なドロップ率"
                   {itemBell, 80 },//"アイテム５（鈴）ドロップ率=最終的なドロップ率"
                   {itemTicket, 20 } //"アイテム６（チケット）ドロップ率=最終的なドロップ率"
           };
        //ドロップするアイテムを決定
        var dropItem = ProbabilityCalculator.DetermineFromDict(dropRatioDict);
        //アイテムのインスタンス
        GameObject item = Instantiate(dropItem, mPos, Quaternion.identity);
        item.transform.parent = Parent.transform;
        //アイテム所持数の計算
        if (dropItem == itemBall)
        {
            // The chosen prefab is matched by reference to map it to ItemTag_001 through
            // ItemTag_006.
            StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_001, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_001) + 1);
        }
        else if (dropItem == itemRibbon)
        {
            StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_002, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_002) + 1);
        }
        else if (dropItem == itemKimono)
        {
            StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_003, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_003) + 1);
        }
        else if (dropItem == itemFish)
        {
            StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_004, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_004) + 1);
        }
        else if (dropItem == itemBell)
        {
            StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_005, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_005) + 1);
        }
        else if (dropItem == itemTicket)
        {
            StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_006, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_006) + 1);
        }
    }

    
}
