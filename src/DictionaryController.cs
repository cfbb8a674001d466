/*
 * Mirrors cat-collection state onto a Unity UI screen made of 41 group nodes, 205 cat images and a
 * panel of 41 pictures. Start caches those scene objects by name, copies every tag that CatManager
 * reports as new into StatusManager, and keeps the new-flag list reference in nfList.
 * checkCatColor tints each cat image by CatManager's found list and overlays a New marker where
 * both managers still flag the cat. OpenDictionaryList adds completion medals from SaveData, and
 * New badges on nodes whose tag range meets nfList. CloseDictionaryDetail later strips badges from
 * nodes whose range no longer meets CatManager's current new-flag list, so both methods must share
 * the same node-to-tag ranges. Clones are recognised by Unity's "(Clone)" name suffix in
 * GameObject.Find paths, which makes scene and prefab names part of the contract.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.EventSystems;
using System.Collections.Generic;

/// <summary>
/// Keeps no collection data of its own: found and new flags come from the CatManager and
/// StatusManager singletons, and completion comes from SaveData. Both instance fields must be set
/// before Start runs, because Start dereferences them without a null check. All the state this
/// class holds is scene references plus the nfList reference.
/// </summary>
public class DictionaryController : MonoBehaviour
{
	public GameObject Dictionary;
	/// <summary>
	/// Parent panel for the group list; Start hides it, OpenDictionaryList shows it and
	/// CloseDictionaryList hides it again.
	/// </summary>
	public GameObject DictionaryList;
	/// <summary>
	/// Detail panel; every method here that shows or hides it toggles Pictures in the same call, so
	/// the two stay in step.
	/// </summary>
	public GameObject DictionaryDetail;
	/// <summary>
	/// Container toggled with DictionaryDetail; OpenDictionaryDetail shows it without activating
	/// any Picture slot, while OpenPicture also activates slot 0.
	/// </summary>
	public GameObject Pictures;
    /// <summary>
    /// Only ever switched off here, by CloseDictionaryList when nfList is empty; nothing in this
    /// class turns it back on.
    /// </summary>
    public GameObject NewIconForMenu;

    /// <summary>
    /// Public, so Unity serialises it and the Inspector-assigned array replaces this 41-slot
    /// default. Start, CloseDictionaryDetail and OpenPicture index slots 0 to 40 directly, so the
    /// assigned array needs 41 filled entries or the SetActive calls throw.
    /// </summary>
    public GameObject[] Picture = new GameObject[41];

    /// <summary>
    /// Indexed by cat number, so 206 slots give entries 1 to 205 and slot 0 stays null; loops over
    /// it start at 1 to line up with the names Tag_001 to Tag_205.
    /// </summary>
    private GameObject[] CatsDic = new GameObject[206];	//猫の数だけ宣言
    /// <summary>
    /// Slot n holds the scene object named "DicListNode_n". The same unpadded numbers appear in the
    /// Find paths of OpenDictionaryList and CloseDictionaryDetail, so renaming a node breaks both
    /// this cache and the clone checks.
    /// </summary>
    private GameObject[] DicNode = new GameObject[41];
    /// <summary>
    /// Starts as an empty list and is replaced in Start by the reference getNewFlagList returns. It
    /// is not refetched afterwards: OpenDictionaryList and CloseDictionaryList work from that
    /// reference, while CloseDictionaryDetail asks CatManager again.
    /// </summary>
    private List<CatManager.CatTag> nfList = new List<CatManager.CatTag>();
    /// <summary>
    /// Colour components are on Unity's 0 to 1 scale: 240/255 gives about 0.94 red, with no green
    /// or blue and full alpha.
    /// </summary>
    private Color LatistNewColor  = new Color(240f/255f,  0f,   0f, 1f);
    /// <summary>
    /// Scale of 1 on every axis, meaning no resize relative to the parent.
    /// </summary>
    private Vector3 LatistNewScale = new Vector3(1f, 1f, 1f);

	/// <summary>
	/// Empty: every lookup happens in Start, so the cached arrays are still unfilled during any
	/// Awake or OnEnable in the scene.
	/// </summary>
	void Awake () {
	}

	// Use this for initialization
	void Start () {
        // ToString("D3") zero-pads to three digits, so i = 7 looks up "catdic007" and i = 205
        // looks up "catdic205". GameObject.Find returns only active objects and gives null
        // otherwise; a null slot here makes checkCatColor throw when it calls GetComponent on it.
        for (int i = 1; i < 206; i++) {		// 1字までCatDic[0]が空になるようにする
            string catdic = "catdic";
            string objName = catdic + i.ToString("D3");
            CatsDic[i] = GameObject.Find(objName);
        }
        for (int i = 0; i < 41; i++)
        {
            // Unpadded here: i = 5 looks up "DicListNode_5", not "DicListNode_005". These searches
            // run before the panels are hidden below. That order matters because GameObject.Find
            // skips inactive objects, so any node living under a hidden panel would come back
            // null.
            DicNode[i] = GameObject.Find("DicListNode_" + i);
        }

        //pictureオブジェクト初期化
        for (int i = 0; i <= 40; i++)
        {
            // Hides all 41 pictures so none shows when the detail panel first opens; this is the
            // first place an unassigned Picture slot would fail.
            Picture[i].SetActive(false);
        }

        //dicList, dicDetail閉じる
        DictionaryList.SetActive(false);
        // The panels start closed whatever their state in the saved scene, so one of the Open
        // methods must run before any of them is visible.
        DictionaryDetail.SetActive(false);
        // Pictures is hidden along with the detail panel, matching how every later method pairs
        // the two.
        Pictures.SetActive(false);

        //新規フラグの猫をStatusManagerに記録
        for (int i = 1; i <= 205; i++)
        {
            // For i = 12 this builds "Tag_012". Enum.Parse throws ArgumentException for a name the
            // enum lacks, so CatManager.CatTag must define every name from Tag_001 to Tag_205.
            string tag = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag = (CatManager.CatTag)Enum.Parse(typeof(CatManager.CatTag), tag);
            // Fetched anew on each of the 205 passes; IndexOf returns -1 for a missing tag, so >=
            // 0 is a plain membership test.
            List<CatManager.CatTag> copy = CatManager.instance.getNewFlagList();
            if (copy.IndexOf(catTag) >= 0)
            {
                // Only tags already in CatManager's list are copied. A tag absent from it is left
                // as StatusManager has it, so this loop can set flags but never clears them.
                StatusManager.instance.setNewFlag(catTag);
            }
        }
        // Taken after the copying loop; from now on, OpenDictionaryList and CloseDictionaryList
        // read this reference.
        nfList = CatManager.instance.getNewFlagList();
    }

	/// <summary>
	/// Empty: re-enabling this component refreshes neither colours nor badges; callers must invoke
	/// checkCatColor or OpenDictionaryList themselves.
	/// </summary>
	private void OnEnable(){
	}

	// Update is called once per frame
	void Update () {
	}

    //図鑑上で遭遇した猫たちを黒表示から色付き表示に変え、新規にみつかった猫にかけるNewのアイコンをつける
    public void checkCatColor()
    {
        // Index i pairs CatsDic[i] with Tag_i; for example, i = 40 pairs the object "catdic040"
        // with Tag_040. Starting at 1 skips the null slot 0.
        for (int i = 1; i <= 205; i++)
        {
            string tag = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag = (CatManager.CatTag)Enum.Parse(typeof(CatManager.CatTag), tag);

            // Fetched on every pass; a tag missing from the found list takes the first branch.
            List<CatManager.CatTag> list = CatManager.instance.getCatsList();
			if (list.IndexOf (catTag) < 0) {
				// The three-argument Color sets alpha to 1, so an unfound cat's image keeps its
				// shape but shows as a solid black silhouette.
				CatsDic [i].GetComponent<Image>().color = new Color(0f, 0f, 0f);
			} else {
				// Found cats get 255 in every component on every call, which also replaces the
				// black from an earlier call once the cat enters the found list.
				CatsDic [i].GetComponent<Image>().color = new Color(255f, 255f, 255f);
			}

			// Both flags must be true: CatManager's checkNewFlagByTag and StatusManager's
			// getNewFlag. A false from either source means no overlay for this cat on this call.
			if (CatManager.instance.checkNewFlagByTag (catTag) && StatusManager.instance.getNewFlag(catTag)) {
					// Resources.Load looks under a Resources folder and returns null for a missing
					// path, in which case the Instantiate below throws.
					GameObject NewImageForPic = (GameObject)Resources.Load ("Prefabs/NewImageForPic");
					// Unlike the medal and badge code in OpenDictionaryList, no search for an
					// existing overlay is made before instantiating. Whether a later call adds a
					// second one depends on what setCanselNewFlag does to getNewFlag.
					GameObject NewImage = GameObject.Instantiate (NewImageForPic);
					// worldPositionStays false keeps the prefab's local layout relative to the cat
					// image instead of preserving its world position.
					NewImage.transform.SetParent (CatsDic[i].transform, false);
					// Centres the overlay on the cat image's pivot.
					NewImage.transform.localPosition = new Vector3 (0f, 0f, 0f);
					// Assigning a tag that is not defined in the project's tag list throws, so
					// "newImageForPic" must exist there.
					NewImage.tag = "newImageForPic";
					//raycastが干渉しないように
					NewImage.GetComponent<Image>().raycastTarget = false;
				//未確認でみつけた猫が1度表示されたという事実だけ保存・・・この後同じカイの画像を開いても、次回図鑑開いた時にはNEWアイコンを表示しない
				StatusManager.instance.setCanselNewFlag (catTag);
            } 
        }
    }

    //図鑑選択steate表示
    public void OpenDictionaryList()
    {
        // Shown before any lookup below. GameObject.Find skips inactive objects, so if this panel
        // is an ancestor of the nodes, the duplicate checks can only see existing clones while it
        // is active.
        DictionaryList.SetActive(true);
        //セリーズの課題クリアを確認して、クリアになっていたらクリアマーク表示

        //課題クリアしているセリーズ
        for (int i = 0; i <= 40; i++)
        {
            // The key uses the unpadded node number; for example, i = 3 reads "Picture3Comp". A
            // missing key yields the false default, so that node gets no medal.
            if(SaveData.GetBool("Picture" + i + "Comp", false))
            {
                // Loaded inside the loop, once for each completed node.
                GameObject Medal = (GameObject)Resources.Load("Prefabs/CompleteMedal");
                // Instantiate names a copy after its source plus "(Clone)", so this path finds a
                // medal added by an earlier call and keeps repeated opens from stacking medals.
                GameObject check = GameObject.Find("DicListNode_" + i + "/CompleteMedal(Clone)");
                if (check == null)
                {
                    // Created only when the path search found nothing, so this method leaves at
                    // most one medal on each node.
                    GameObject CompleteMedalObj = GameObject.Instantiate(Medal);
                    // Parented without keeping world position and given no localPosition, so the
                    // medal sits wherever the prefab's own local transform places it within the
                    // node.
                    CompleteMedalObj.transform.SetParent(DicNode[i].transform , false);
                }
            }
        }

        //New Icon on Character
        //あたいらのランド
        if (nfList.Contains(CatManager.CatTag.Tag_001))
        {
            // Node 0 covers only Tag_001. Each block from here to node 40 follows one pattern:
            // load the NewImage prefab, look for "DicListNode_n/NewImage(Clone)", and add a badge
            // only when none is present.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            // The path search relies on the default clone name, so renaming the instantiated badge
            // would make every open add another.
            GameObject check = GameObject.Find("DicListNode_0/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[0].transform, false);
				// Places the badge 265 by 30 local units from the node's pivot; every node uses
				// the same offset.
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
                // Sets the "newIcon" tag, which must exist in the project's tag list; the blocks
                // for nodes 1 to 3 do the same.
                NewImageObj.tag = "newIcon";
            }
        }
        //ポンポン島
        if (nfList.Contains(CatManager.CatTag.Tag_002))
        {
            // Node 1 covers only Tag_002.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_1/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[1].transform , false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
                NewImageObj.tag = "newIcon";
            }
        }
        //パンプキンスパークパーク
        if (nfList.Contains(CatManager.CatTag.Tag_003) || nfList.Contains(CatManager.CatTag.Tag_004)
            || nfList.Contains(CatManager.CatTag.Tag_005) || nfList.Contains(CatManager.CatTag.Tag_006)
            || nfList.Contains(CatManager.CatTag.Tag_007) || nfList.Contains(CatManager.CatTag.Tag_008)
            || nfList.Contains(CatManager.CatTag.Tag_009) || nfList.Contains(CatManager.CatTag.Tag_010) 
            || nfList.Contains(CatManager.CatTag.Tag_011) || nfList.Contains(CatManager.CatTag.Tag_012)
            || nfList.Contains(CatManager.CatTag.Tag_013) || nfList.Contains(CatManager.CatTag.Tag_014)
            || nfList.Contains(CatManager.CatTag.Tag_015) || nfList.Contains(CatManager.CatTag.Tag_016)
            || nfList.Contains(CatManager.CatTag.Tag_017) || nfList.Contains(CatManager.CatTag.Tag_018)
            || nfList.Contains(CatManager.CatTag.Tag_019) || nfList.Contains(CatManager.CatTag.Tag_020)
            || nfList.Contains(CatManager.CatTag.Tag_021) || nfList.Contains(CatManager.CatTag.Tag_022)
            || nfList.Contains(CatManager.CatTag.Tag_023) || nfList.Contains(CatManager.CatTag.Tag_024)
            || nfList.Contains(CatManager.CatTag.Tag_025) || nfList.Contains(CatManager.CatTag.Tag_026))
        {
            // Node 2 covers the 24 tags Tag_003 to Tag_026. The || chain stops at the first tag
            // found, so one new cat anywhere in the range is enough for a badge.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_2/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[2].transform , false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
                NewImageObj.tag = "newIcon";
            }
        }
        //ローズガーデン
        if (nfList.Contains(CatManager.CatTag.Tag_027) || nfList.Contains(CatManager.CatTag.Tag_028) || nfList.Contains(CatManager.CatTag.Tag_029))
        {
            // Node 3 covers Tag_027 to Tag_029, continuing directly after node 2. Across all 41
            // nodes the ranges run from Tag_001 to Tag_205 without gaps or overlaps.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_3/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[3].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
                NewImageObj.tag = "newIcon";
            }
        }
        //シャボンタウン
        if (nfList.Contains(CatManager.CatTag.Tag_030) || nfList.Contains(CatManager.CatTag.Tag_031) || nfList.Contains(CatManager.CatTag.Tag_032))
        {
            // Node 4 covers Tag_030 to Tag_032. From this block on, no tag is assigned, so the
            // badge keeps the prefab's own tag.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_4/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[4].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ほしくず池
        if (nfList.Contains(CatManager.CatTag.Tag_033))
        {
            // Node 5 covers the single tag Tag_033.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_5/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[5].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //スクリューマウンテン
        if (nfList.Contains(CatManager.CatTag.Tag_034) || nfList.Contains(CatManager.CatTag.Tag_035) || nfList.Contains(CatManager.CatTag.Tag_036)
            || nfList.Contains(CatManager.CatTag.Tag_037) || nfList.Contains(CatManager.CatTag.Tag_038) || nfList.Contains(CatManager.CatTag.Tag_039)
            ||nfList.Contains(CatManager.CatTag.Tag_040) || nfList.Contains(CatManager.CatTag.Tag_041) || nfList.Contains(CatManager.CatTag.Tag_042)
            ||nfList.Contains(CatManager.CatTag.Tag_043) || nfList.Contains(CatManager.CatTag.Tag_044) || nfList.Contains(CatManager.CatTag.Tag_045)
            ||nfList.Contains(CatManager.CatTag.Tag_046) || nfList.Contains(CatManager.CatTag.Tag_047) || nfList.Contains(CatManager.CatTag.Tag_048)
            ||nfList.Contains(CatManager.CatTag.Tag_049) || nfList.Contains(CatManager.CatTag.Tag_050) || nfList.Contains(CatManager.CatTag.Tag_051)
            || nfList.Contains(CatManager.CatTag.Tag_052))
        {
            // Node 6 covers the 19 tags Tag_034 to Tag_052.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_6/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[6].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //キューティーアイランド
        if (nfList.Contains(CatManager.CatTag.Tag_053) || nfList.Contains(CatManager.CatTag.Tag_054) || nfList.Contains(CatManager.CatTag.Tag_055)
            || nfList.Contains(CatManager.CatTag.Tag_056) || nfList.Contains(CatManager.CatTag.Tag_057) || nfList.Contains(CatManager.CatTag.Tag_058)
            || nfList.Contains(CatManager.CatTag.Tag_059) || nfList.Contains(CatManager.CatTag.Tag_060) || nfList.Contains(CatManager.CatTag.Tag_061)
            || nfList.Contains(CatManager.CatTag.Tag_062) || nfList.Contains(CatManager.CatTag.Tag_063) || nfList.Contains(CatManager.CatTag.Tag_064)
            || nfList.Contains(CatManager.CatTag.Tag_065) || nfList.Contains(CatManager.CatTag.Tag_066) || nfList.Contains(CatManager.CatTag.Tag_067)
            || nfList.Contains(CatManager.CatTag.Tag_068) || nfList.Contains(CatManager.CatTag.Tag_069) || nfList.Contains(CatManager.CatTag.Tag_070)
            || nfList.Contains(CatManager.CatTag.Tag_071) || nfList.Contains(CatManager.CatTag.Tag_072))
        {
            // Node 7 covers the 20 tags Tag_053 to Tag_072.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_7/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[7].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ミステリーフォレスト
        if (nfList.Contains(CatManager.CatTag.Tag_073) || nfList.Contains(CatManager.CatTag.Tag_074) || nfList.Contains(CatManager.CatTag.Tag_075)
            || nfList.Contains(CatManager.CatTag.Tag_076) || nfList.Contains(CatManager.CatTag.Tag_077) || nfList.Contains(CatManager.CatTag.Tag_078)
            || nfList.Contains(CatManager.CatTag.Tag_079) || nfList.Contains(CatManager.CatTag.Tag_080) || nfList.Contains(CatManager.CatTag.Tag_081)
            || nfList.Contains(CatManager.CatTag.Tag_082) || nfList.Contains(CatManager.CatTag.Tag_083) || nfList.Contains(CatManager.CatTag.Tag_084)
            || nfList.Contains(CatManager.CatTag.Tag_085) || nfList.Contains(CatManager.CatTag.Tag_086) || nfList.Contains(CatManager.CatTag.Tag_087)
            || nfList.Contains(CatManager.CatTag.Tag_088))
        {
            // Node 8 covers the 16 tags Tag_073 to Tag_088.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_8/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[8].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ハスパール
        if (nfList.Contains(CatManager.CatTag.Tag_089) || nfList.Contains(CatManager.CatTag.Tag_090) || nfList.Contains(CatManager.CatTag.Tag_091)
            || nfList.Contains(CatManager.CatTag.Tag_092))
        {
            // Node 9 covers four tags, Tag_089 to Tag_092.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_9/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[9].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //カスタードトンネル
        if (nfList.Contains(CatManager.CatTag.Tag_093) || nfList.Contains(CatManager.CatTag.Tag_094) || nfList.Contains(CatManager.CatTag.Tag_095)
            || nfList.Contains(CatManager.CatTag.Tag_096) || nfList.Contains(CatManager.CatTag.Tag_097) || nfList.Contains(CatManager.CatTag.Tag_098))
        {
            // Node 10 covers six tags, Tag_093 to Tag_098.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_10/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[10].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ロリポライダー
        if (nfList.Contains(CatManager.CatTag.Tag_099) || nfList.Contains(CatManager.CatTag.Tag_100) || nfList.Contains(CatManager.CatTag.Tag_101)
            || nfList.Contains(CatManager.CatTag.Tag_102) || nfList.Contains(CatManager.CatTag.Tag_103))
        {
            // Node 11 covers five tags, Tag_099 to Tag_103; a badge added here stays until
            // CloseDictionaryDetail finds none of them in CatManager's list.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_11/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[11].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //おもちゃ村上空
        if (nfList.Contains(CatManager.CatTag.Tag_104) || nfList.Contains(CatManager.CatTag.Tag_105) || nfList.Contains(CatManager.CatTag.Tag_106)
            || nfList.Contains(CatManager.CatTag.Tag_107) || nfList.Contains(CatManager.CatTag.Tag_108) || nfList.Contains(CatManager.CatTag.Tag_109)
            || nfList.Contains(CatManager.CatTag.Tag_110) || nfList.Contains(CatManager.CatTag.Tag_111) || nfList.Contains(CatManager.CatTag.Tag_112)
            || nfList.Contains(CatManager.CatTag.Tag_113))
        {
            // Node 12 covers ten tags, Tag_104 to Tag_113.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_12/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[12].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //桃源郷郷郷
        if (nfList.Contains(CatManager.CatTag.Tag_114) || nfList.Contains(CatManager.CatTag.Tag_115) || nfList.Contains(CatManager.CatTag.Tag_116)
            || nfList.Contains(CatManager.CatTag.Tag_117) || nfList.Contains(CatManager.CatTag.Tag_118) || nfList.Contains(CatManager.CatTag.Tag_119)
            || nfList.Contains(CatManager.CatTag.Tag_120) || nfList.Contains(CatManager.CatTag.Tag_121) || nfList.Contains(CatManager.CatTag.Tag_122))
        {
            // Node 13 covers nine tags, Tag_114 to Tag_122.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_13/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[13].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ホロウベース
        if (nfList.Contains(CatManager.CatTag.Tag_123) || nfList.Contains(CatManager.CatTag.Tag_124) || nfList.Contains(CatManager.CatTag.Tag_125)
            || nfList.Contains(CatManager.CatTag.Tag_126) || nfList.Contains(CatManager.CatTag.Tag_127))
        {
            // Node 14 covers Tag_123 to Tag_127.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_14/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[14].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ファイトマイマイ
        if (nfList.Contains(CatManager.CatTag.Tag_128) || nfList.Contains(CatManager.CatTag.Tag_129) || nfList.Contains(CatManager.CatTag.Tag_130)
            || nfList.Contains(CatManager.CatTag.Tag_131) || nfList.Contains(CatManager.CatTag.Tag_132))
        {
            // Node 15 covers Tag_128 to Tag_132.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_15/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[15].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //にんじん村！
        if (nfList.Contains(CatManager.CatTag.Tag_133) || nfList.Contains(CatManager.CatTag.Tag_134) || nfList.Contains(CatManager.CatTag.Tag_135))
        {
            // Node 16 covers Tag_133 to Tag_135.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_16/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[16].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //メルヘンタウン
        if (nfList.Contains(CatManager.CatTag.Tag_136) || nfList.Contains(CatManager.CatTag.Tag_137) || nfList.Contains(CatManager.CatTag.Tag_138))
        {
            // Node 17 covers Tag_136 to Tag_138.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_17/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[17].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ホワイトエデン
        if (nfList.Contains(CatManager.CatTag.Tag_139) || nfList.Contains(CatManager.CatTag.Tag_140))
        {
            // Node 18 covers Tag_139 and Tag_140.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_18/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[18].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //シリーズチャーリー宅
        if (nfList.Contains(CatManager.CatTag.Tag_141) || nfList.Contains(CatManager.CatTag.Tag_142) || nfList.Contains(CatManager.CatTag.Tag_143))
        {
            // Node 19 covers Tag_141 to Tag_143.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_19/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[19].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //まほうねこの城
        if (nfList.Contains(CatManager.CatTag.Tag_144) || nfList.Contains(CatManager.CatTag.Tag_145))
        {
            // Node 20 covers Tag_144 and Tag_145.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_20/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[20].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //にゃんだらけBOX
        if (nfList.Contains(CatManager.CatTag.Tag_146) || nfList.Contains(CatManager.CatTag.Tag_147) || nfList.Contains(CatManager.CatTag.Tag_148))
        {
            // Node 21 covers Tag_146 to Tag_148.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_21/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[21].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ベルベットワールド
        if (nfList.Contains(CatManager.CatTag.Tag_149) || nfList.Contains(CatManager.CatTag.Tag_150) || nfList.Contains(CatManager.CatTag.Tag_151))
        {
            // Node 22 covers Tag_149 to Tag_151; most of nodes 23 to 34 hold a single tag each.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_22/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[22].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }

        //ミラー
        if (nfList.Contains(CatManager.CatTag.Tag_152))
        {
            // Node 23 has Tag_152 alone, so its badge simply tracks whether that one cat is new.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_23/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[23].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ビッグバン
        if (nfList.Contains(CatManager.CatTag.Tag_153))
        {
            // Node 24 has Tag_153 alone.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_24/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[24].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //シャーベット
        if (nfList.Contains(CatManager.CatTag.Tag_154))
        {
            // Node 25 has Tag_154 alone.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_25/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[25].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //マジカルハーツ
        if (nfList.Contains(CatManager.CatTag.Tag_155))
        {
            // Node 26 has Tag_155 alone.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_26/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[26].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //えのさん
        if (nfList.Contains(CatManager.CatTag.Tag_156) || nfList.Contains(CatManager.CatTag.Tag_157) || nfList.Contains(CatManager.CatTag.Tag_158))
        {
            // Node 27 covers Tag_156 to Tag_158.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_27/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[27].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //大怪獣バトル
        if (nfList.Contains(CatManager.CatTag.Tag_159))
        {
            // Node 28 has Tag_159 alone.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_28/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[28].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ウォーターフロント
        if (nfList.Contains(CatManager.CatTag.Tag_160))
        {
            // Node 29 has Tag_160 alone.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_29/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[29].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //秘密の金魚
        if (nfList.Contains(CatManager.CatTag.Tag_161))
        {
            // Node 30 has Tag_161 alone.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_30/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[30].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ネオ・アルコカニバル
        if (nfList.Contains(CatManager.CatTag.Tag_162))
        {
            // Node 31 has Tag_162 alone.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_31/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[31].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ミルクと・・・
        if (nfList.Contains(CatManager.CatTag.Tag_163) || nfList.Contains(CatManager.CatTag.Tag_164))
        {
            // Node 32 covers Tag_163 and Tag_164.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_32/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[32].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ミルク・・・
        if (nfList.Contains(CatManager.CatTag.Tag_165))
        {
            // Node 33 has Tag_165 alone.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_33/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[33].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ムシプロ
        if (nfList.Contains(CatManager.CatTag.Tag_166))
        {
            // Node 34 has Tag_166 alone.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_34/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[34].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //創造の森
        if (nfList.Contains(CatManager.CatTag.Tag_167) || nfList.Contains(CatManager.CatTag.Tag_168)
            || nfList.Contains(CatManager.CatTag.Tag_169) || nfList.Contains(CatManager.CatTag.Tag_170)
            || nfList.Contains(CatManager.CatTag.Tag_171) || nfList.Contains(CatManager.CatTag.Tag_172)
            || nfList.Contains(CatManager.CatTag.Tag_173) || nfList.Contains(CatManager.CatTag.Tag_174)
            || nfList.Contains(CatManager.CatTag.Tag_175) || nfList.Contains(CatManager.CatTag.Tag_176)
            || nfList.Contains(CatManager.CatTag.Tag_177) || nfList.Contains(CatManager.CatTag.Tag_178)
            || nfList.Contains(CatManager.CatTag.Tag_179) || nfList.Contains(CatManager.CatTag.Tag_180)
            || nfList.Contains(CatManager.CatTag.Tag_181) || nfList.Contains(CatManager.CatTag.Tag_182)
            || nfList.Contains(CatManager.CatTag.Tag_183) || nfList.Contains(CatManager.CatTag.Tag_184)
            || nfList.Contains(CatManager.CatTag.Tag_185) || nfList.Contains(CatManager.CatTag.Tag_186)
            || nfList.Contains(CatManager.CatTag.Tag_187) || nfList.Contains(CatManager.CatTag.Tag_188)
            || nfList.Contains(CatManager.CatTag.Tag_189) || nfList.Contains(CatManager.CatTag.Tag_190)
            || nfList.Contains(CatManager.CatTag.Tag_191) || nfList.Contains(CatManager.CatTag.Tag_192)
            || nfList.Contains(CatManager.CatTag.Tag_193) || nfList.Contains(CatManager.CatTag.Tag_194)
            || nfList.Contains(CatManager.CatTag.Tag_195) || nfList.Contains(CatManager.CatTag.Tag_196)
            || nfList.Contains(CatManager.CatTag.Tag_197) || nfList.Contains(CatManager.CatTag.Tag_198)
            || nfList.Contains(CatManager.CatTag.Tag_199) || nfList.Contains(CatManager.CatTag.Tag_200))
        {
            // Node 35 has the largest range, the 34 tags Tag_167 to Tag_200. When none of them is
            // new, the condition makes 34 linear Contains scans of nfList.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_35/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[35].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ヨジゲンの宇宙
        if (nfList.Contains(CatManager.CatTag.Tag_201))
        {
            // Nodes 36 to 40 each map to one tag, with node n using Tag_(n+165); for example, node
            // 36 uses Tag_201.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_36/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[36].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ヨジゲンの宇宙
        if (nfList.Contains(CatManager.CatTag.Tag_202))
        {
            // Node 37 uses Tag_202.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_37/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[37].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ヨジゲンの宇宙
        if (nfList.Contains(CatManager.CatTag.Tag_203))
        {
            // Node 38 uses Tag_203.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_38/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[38].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ヨジゲンの宇宙
        if (nfList.Contains(CatManager.CatTag.Tag_204))
        {
            // Node 39 uses Tag_204.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_39/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[39].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
        //ヨジゲンの宇宙
        if (nfList.Contains(CatManager.CatTag.Tag_205))
        {
            // Node 40, the last DicNode slot, uses Tag_205, the last tag Start parses.
            GameObject NewImag = (GameObject)Resources.Load("Prefabs/NewImage");
            GameObject check = GameObject.Find("DicListNode_40/NewImage(Clone)");
            if (check == null) {
                GameObject NewImageObj = GameObject.Instantiate(NewImag);
                NewImageObj.transform.SetParent(DicNode[40].transform, false);
				NewImageObj.transform.localPosition = new Vector3 (265, 30, 0);
            }
        }
    }

    //図鑑選択steate非表示
    public void CloseDictionaryList()
    {
        // Hides the list without removing its badges or medals, so the next OpenDictionaryList
        // finds them by path and adds none twice.
        DictionaryList.SetActive(false);
        //NewがなければメニューのNewアイコン非表示
        if (nfList.Count == 0) {
            // Tests nfList, the reference taken in Start, not a fresh getNewFlagList(). The menu
            // icon is hidden only when that list has no entries; otherwise it is left as it is.
            NewIconForMenu.SetActive(false);
        }
    }

    //picture_detailのオブジェクトを開く
    public void OpenDictionaryDetail()
    {
        // Activates no Picture slot, so each one keeps its current state, which is off after Start
        // or CloseDictionaryDetail.
        DictionaryDetail.SetActive(true);
        Pictures.SetActive(true);
    }

    //picture_detailのオブジェクトを閉じる
    public void CloseDictionaryDetail()
    {
        // Hides the panel and its container together, matching the pairing in the Open methods.
        DictionaryDetail.SetActive(false);
        Pictures.SetActive(false);
        // Switches every picture off, so if this ran before OpenPicture, only slot 0 is on
        // afterwards.
        for (int i = 0; i < 41; i++)
        {
            Picture[i].SetActive(false);
        }

        // Fetched fresh, unlike nfList, so badge removal follows CatManager's current new flags.
        // If getNewFlagList returns a different list on each call, reopening the list can re-add,
        // from the Start snapshot, badges this method just removed.
        List<CatManager.CatTag> copy = CatManager.instance.getNewFlagList();
        //cheack picture_detail's New icon skip... show picture_detail alredy watched
        //セリーズー1
        if (copy.Contains(CatManager.CatTag.Tag_001))
        {
        }else if (GameObject.Find("DicListNode_0/NewImage(Clone)") != null) {
            // Each block keeps the badge while any tag in the node's range is still new (the empty
            // branch), and otherwise destroys the badge if one exists. The ranges must match those
            // in OpenDictionaryList. Destroy takes effect at the end of the frame, so a Find in
            // the same frame still returns the object.
            Destroy(GameObject.Find("DicListNode_0/NewImage(Clone)").gameObject);
        }
        //セリーズー２
        if (copy.Contains(CatManager.CatTag.Tag_002))
        {
        } else if (GameObject.Find("DicListNode_1/NewImage(Clone)") != null) {
            // Node 1 with Tag_002: the badge goes once that tag leaves the new-flag list.
            Destroy(GameObject.Find("DicListNode_1/NewImage(Clone)").gameObject);
        }
        //セリーズー３
        if (copy.Contains(CatManager.CatTag.Tag_003) || copy.Contains(CatManager.CatTag.Tag_004)
            || copy.Contains(CatManager.CatTag.Tag_005) || copy.Contains(CatManager.CatTag.Tag_006)
            || copy.Contains(CatManager.CatTag.Tag_007) || copy.Contains(CatManager.CatTag.Tag_008)
            || copy.Contains(CatManager.CatTag.Tag_009) || copy.Contains(CatManager.CatTag.Tag_010)
            || copy.Contains(CatManager.CatTag.Tag_011) || copy.Contains(CatManager.CatTag.Tag_012)
            || copy.Contains(CatManager.CatTag.Tag_013) || copy.Contains(CatManager.CatTag.Tag_014)
            || copy.Contains(CatManager.CatTag.Tag_015) || copy.Contains(CatManager.CatTag.Tag_016)
            || copy.Contains(CatManager.CatTag.Tag_017) || copy.Contains(CatManager.CatTag.Tag_018)
            || copy.Contains(CatManager.CatTag.Tag_019) || copy.Contains(CatManager.CatTag.Tag_020)
            || copy.Contains(CatManager.CatTag.Tag_021) || copy.Contains(CatManager.CatTag.Tag_022)
            || copy.Contains(CatManager.CatTag.Tag_023) || copy.Contains(CatManager.CatTag.Tag_024)
            || copy.Contains(CatManager.CatTag.Tag_025) || copy.Contains(CatManager.CatTag.Tag_026))
        {
        } else if (GameObject.Find("DicListNode_2/NewImage(Clone)") != null) {
            // Node 2's range of 24 tags: one remaining new cat from Tag_003 to Tag_026 keeps the
            // badge.
            Destroy(GameObject.Find("DicListNode_2/NewImage(Clone)").gameObject);
        }
        //セリーズー4
        if (copy.Contains(CatManager.CatTag.Tag_027) || copy.Contains(CatManager.CatTag.Tag_028) || copy.Contains(CatManager.CatTag.Tag_029))
        {
        } else if (GameObject.Find("DicListNode_3/NewImage(Clone)") != null) {
            // GameObject.Find skips inactive objects, so a badge under a hidden ancestor is not
            // found and stays until a later call runs while it is visible.
            Destroy(GameObject.Find("DicListNode_3/NewImage(Clone)").gameObject);
        }
        //セリーズー5
        if (copy.Contains(CatManager.CatTag.Tag_030) || copy.Contains(CatManager.CatTag.Tag_031) || copy.Contains(CatManager.CatTag.Tag_032))
        {
        } else if (GameObject.Find("DicListNode_4/NewImage(Clone)") != null) {
            // Node 4: as in OpenDictionaryList, the path matches the default clone name whatever
            // tag the badge carries.
            Destroy(GameObject.Find("DicListNode_4/NewImage(Clone)").gameObject);
        }
        //セリーズー6
        if (copy.Contains(CatManager.CatTag.Tag_033))
        {
        } else if (GameObject.Find("DicListNode_5/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_5/NewImage(Clone)").gameObject);
        }
        //セリーズー7
        if (copy.Contains(CatManager.CatTag.Tag_034) || copy.Contains(CatManager.CatTag.Tag_035) || copy.Contains(CatManager.CatTag.Tag_036)
            || copy.Contains(CatManager.CatTag.Tag_037) || copy.Contains(CatManager.CatTag.Tag_038) || copy.Contains(CatManager.CatTag.Tag_039)
            || copy.Contains(CatManager.CatTag.Tag_040) || copy.Contains(CatManager.CatTag.Tag_041) || copy.Contains(CatManager.CatTag.Tag_042)
            || copy.Contains(CatManager.CatTag.Tag_043) || copy.Contains(CatManager.CatTag.Tag_044) || copy.Contains(CatManager.CatTag.Tag_045)
            || copy.Contains(CatManager.CatTag.Tag_046) || copy.Contains(CatManager.CatTag.Tag_047) || copy.Contains(CatManager.CatTag.Tag_048)
            || copy.Contains(CatManager.CatTag.Tag_049) || copy.Contains(CatManager.CatTag.Tag_050) || copy.Contains(CatManager.CatTag.Tag_051)
            || copy.Contains(CatManager.CatTag.Tag_052))
        {
        } else if (GameObject.Find("DicListNode_6/NewImage(Clone)") != null) {
            // Node 6, Tag_034 to Tag_052.
            Destroy(GameObject.Find("DicListNode_6/NewImage(Clone)").gameObject);
        }
        //セリーズー8
        if (copy.Contains(CatManager.CatTag.Tag_053) || copy.Contains(CatManager.CatTag.Tag_054) || copy.Contains(CatManager.CatTag.Tag_055)
            || copy.Contains(CatManager.CatTag.Tag_056) || copy.Contains(CatManager.CatTag.Tag_057) || copy.Contains(CatManager.CatTag.Tag_058)
            || copy.Contains(CatManager.CatTag.Tag_059) || copy.Contains(CatManager.CatTag.Tag_060) || copy.Contains(CatManager.CatTag.Tag_061)
            || copy.Contains(CatManager.CatTag.Tag_062) || copy.Contains(CatManager.CatTag.Tag_063) || copy.Contains(CatManager.CatTag.Tag_064)
            || copy.Contains(CatManager.CatTag.Tag_065) || copy.Contains(CatManager.CatTag.Tag_066) || copy.Contains(CatManager.CatTag.Tag_067)
            || copy.Contains(CatManager.CatTag.Tag_068) || copy.Contains(CatManager.CatTag.Tag_069) || copy.Contains(CatManager.CatTag.Tag_070)
            || copy.Contains(CatManager.CatTag.Tag_071) || copy.Contains(CatManager.CatTag.Tag_072))
        {
        } else if (GameObject.Find("DicListNode_7/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_7/NewImage(Clone)").gameObject);
        }
        //セリーズー9
        if (copy.Contains(CatManager.CatTag.Tag_073) || copy.Contains(CatManager.CatTag.Tag_074) || copy.Contains(CatManager.CatTag.Tag_075)
            || copy.Contains(CatManager.CatTag.Tag_076) || copy.Contains(CatManager.CatTag.Tag_077) || copy.Contains(CatManager.CatTag.Tag_078)
            || copy.Contains(CatManager.CatTag.Tag_079) || copy.Contains(CatManager.CatTag.Tag_080) || copy.Contains(CatManager.CatTag.Tag_081)
            || copy.Contains(CatManager.CatTag.Tag_082) || copy.Contains(CatManager.CatTag.Tag_083) || copy.Contains(CatManager.CatTag.Tag_084)
            || copy.Contains(CatManager.CatTag.Tag_085) || copy.Contains(CatManager.CatTag.Tag_086) || copy.Contains(CatManager.CatTag.Tag_087)
            || copy.Contains(CatManager.CatTag.Tag_088))
        {
        } else if (GameObject.Find("DicListNode_8/NewImage(Clone)") != null) {
            // Node 8, Tag_073 to Tag_088.
            Destroy(GameObject.Find("DicListNode_8/NewImage(Clone)").gameObject);
        }
        //セリーズー10
        if (copy.Contains(CatManager.CatTag.Tag_089) || copy.Contains(CatManager.CatTag.Tag_090) || copy.Contains(CatManager.CatTag.Tag_091)
            || copy.Contains(CatManager.CatTag.Tag_092))
        {
        } else if (GameObject.Find("DicListNode_9/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_9/NewImage(Clone)").gameObject);
        }
        //セリーズー11
        if (copy.Contains(CatManager.CatTag.Tag_093) || copy.Contains(CatManager.CatTag.Tag_094) || copy.Contains(CatManager.CatTag.Tag_095)
            || copy.Contains(CatManager.CatTag.Tag_096) || copy.Contains(CatManager.CatTag.Tag_097) || copy.Contains(CatManager.CatTag.Tag_098))
        {
        } else if (GameObject.Find("DicListNode_10/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_10/NewImage(Clone)").gameObject);
        }
        //セリーズー12
        if (copy.Contains(CatManager.CatTag.Tag_099) || copy.Contains(CatManager.CatTag.Tag_100) || copy.Contains(CatManager.CatTag.Tag_101)
            || copy.Contains(CatManager.CatTag.Tag_102) || copy.Contains(CatManager.CatTag.Tag_103))
        {
        } else if (GameObject.Find("DicListNode_11/NewImage(Clone)") != null) {
            // Node 11, Tag_099 to Tag_103.
            Destroy(GameObject.Find("DicListNode_11/NewImage(Clone)").gameObject);
        }
        //セリーズー13
        if (copy.Contains(CatManager.CatTag.Tag_104) || copy.Contains(CatManager.CatTag.Tag_105) || copy.Contains(CatManager.CatTag.Tag_106)
            || copy.Contains(CatManager.CatTag.Tag_107) || copy.Contains(CatManager.CatTag.Tag_108) || copy.Contains(CatManager.CatTag.Tag_109)
            || copy.Contains(CatManager.CatTag.Tag_110) || copy.Contains(CatManager.CatTag.Tag_111) || copy.Contains(CatManager.CatTag.Tag_112)
            || copy.Contains(CatManager.CatTag.Tag_113))
        {
        } else if (GameObject.Find("DicListNode_12/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_12/NewImage(Clone)").gameObject);
        }
        //セリーズー14
        if (copy.Contains(CatManager.CatTag.Tag_114) || copy.Contains(CatManager.CatTag.Tag_115) || copy.Contains(CatManager.CatTag.Tag_116)
            || copy.Contains(CatManager.CatTag.Tag_117) || copy.Contains(CatManager.CatTag.Tag_118) || copy.Contains(CatManager.CatTag.Tag_119)
            || copy.Contains(CatManager.CatTag.Tag_120) || copy.Contains(CatManager.CatTag.Tag_121) || copy.Contains(CatManager.CatTag.Tag_122))
        {
        } else if (GameObject.Find("DicListNode_13/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_13/NewImage(Clone)").gameObject);
        }
        //セリーズー15
        if (copy.Contains(CatManager.CatTag.Tag_123) || copy.Contains(CatManager.CatTag.Tag_124) || copy.Contains(CatManager.CatTag.Tag_125)
            || copy.Contains(CatManager.CatTag.Tag_126) || copy.Contains(CatManager.CatTag.Tag_127))
        {
        } else if (GameObject.Find("DicListNode_14/NewImage(Clone)") != null) {
            // Node 14, Tag_123 to Tag_127.
            Destroy(GameObject.Find("DicListNode_14/NewImage(Clone)").gameObject);
        }
        //セリーズー16
        if (copy.Contains(CatManager.CatTag.Tag_128) || copy.Contains(CatManager.CatTag.Tag_129) || copy.Contains(CatManager.CatTag.Tag_130)
            || copy.Contains(CatManager.CatTag.Tag_131) || copy.Contains(CatManager.CatTag.Tag_132))
        {
        } else if (GameObject.Find("DicListNode_15/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_15/NewImage(Clone)").gameObject);
        }
        //セリーズー17
        if (copy.Contains(CatManager.CatTag.Tag_133) || copy.Contains(CatManager.CatTag.Tag_134) || copy.Contains(CatManager.CatTag.Tag_135))
        {
        } else if (GameObject.Find("DicListNode_16/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_16/NewImage(Clone)").gameObject);
        }
        //セリーズー18
        if (copy.Contains(CatManager.CatTag.Tag_136) || copy.Contains(CatManager.CatTag.Tag_137) || copy.Contains(CatManager.CatTag.Tag_138))
        {
        } else if (GameObject.Find("DicListNode_17/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_17/NewImage(Clone)").gameObject);
        }
        //セリーズー19
        if (copy.Contains(CatManager.CatTag.Tag_139) || copy.Contains(CatManager.CatTag.Tag_140))
        {
        } else if (GameObject.Find("DicListNode_18/NewImage(Clone)") != null) {
            // Node 18, Tag_139 and Tag_140.
            Destroy(GameObject.Find("DicListNode_18/NewImage(Clone)").gameObject);
        }
        //セリーズー20
        if (copy.Contains(CatManager.CatTag.Tag_141) || copy.Contains(CatManager.CatTag.Tag_142) || copy.Contains(CatManager.CatTag.Tag_143))
        {
        } else if (GameObject.Find("DicListNode_19/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_19/NewImage(Clone)").gameObject);
        }
        //セリーズー21
        if (copy.Contains(CatManager.CatTag.Tag_144) || copy.Contains(CatManager.CatTag.Tag_145))
        {
        } else if (GameObject.Find("DicListNode_20/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_20/NewImage(Clone)").gameObject);
        }
        //セリーズー22
        if (copy.Contains(CatManager.CatTag.Tag_146) || copy.Contains(CatManager.CatTag.Tag_147) || copy.Contains(CatManager.CatTag.Tag_148))
        {
        } else if (GameObject.Find("DicListNode_21/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_21/NewImage(Clone)").gameObject);
        }
        //セリーズー23
        if (copy.Contains(CatManager.CatTag.Tag_149) || copy.Contains(CatManager.CatTag.Tag_150) || copy.Contains(CatManager.CatTag.Tag_151))
        {
        } else if (GameObject.Find("DicListNode_22/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_22/NewImage(Clone)").gameObject);
        }
        //セリーズー24
        if (copy.Contains(CatManager.CatTag.Tag_152))
        {
        } else if (GameObject.Find("DicListNode_23/NewImage(Clone)") != null) {
            // Node 23, Tag_152 alone.
            Destroy(GameObject.Find("DicListNode_23/NewImage(Clone)").gameObject);
        }
        //セリーズー25
        if (copy.Contains(CatManager.CatTag.Tag_153))
        {
        } else if (GameObject.Find("DicListNode_24/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_24/NewImage(Clone)").gameObject);
        }
        //セリーズー26
        if (copy.Contains(CatManager.CatTag.Tag_154))
        {
        } else if (GameObject.Find("DicListNode_25/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_25/NewImage(Clone)").gameObject);
        }
        //セリーズー27
        if (copy.Contains(CatManager.CatTag.Tag_155))
        {
        } else if (GameObject.Find("DicListNode_26/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_26/NewImage(Clone)").gameObject);
        }
        //セリーズー28
        if (copy.Contains(CatManager.CatTag.Tag_156) || copy.Contains(CatManager.CatTag.Tag_157) || copy.Contains(CatManager.CatTag.Tag_158))
        {
        } else if (GameObject.Find("DicListNode_27/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_27/NewImage(Clone)").gameObject);
        }
        //セリーズー29
        if (copy.Contains(CatManager.CatTag.Tag_159))
        {
        } else if (GameObject.Find("DicListNode_28/NewImage(Clone)") != null) {
            // Node 28, Tag_159 alone.
            Destroy(GameObject.Find("DicListNode_28/NewImage(Clone)").gameObject);
        }
        //セリーズー30
        if (copy.Contains(CatManager.CatTag.Tag_160))
        {
        } else if (GameObject.Find("DicListNode_29/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_29/NewImage(Clone)").gameObject);
        }
        //セリーズー31
        if (copy.Contains(CatManager.CatTag.Tag_161))
        {
        } else if (GameObject.Find("DicListNode_30/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_30/NewImage(Clone)").gameObject);
        }
        //セリーズー32
        if (copy.Contains(CatManager.CatTag.Tag_162))
        {
        } else if (GameObject.Find("DicListNode_31/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_31/NewImage(Clone)").gameObject);
        }
        //セリーズー33
        if (copy.Contains(CatManager.CatTag.Tag_163) || copy.Contains(CatManager.CatTag.Tag_164))
        {
        } else if (GameObject.Find("DicListNode_32/NewImage(Clone)") != null) {
            // Node 32: both Tag_163 and Tag_164 must be off the list before the badge is removed.
            Destroy(GameObject.Find("DicListNode_32/NewImage(Clone)").gameObject);
        }
        //セリーズー35
        if (copy.Contains(CatManager.CatTag.Tag_165))
        {
        } else if (GameObject.Find("DicListNode_33/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_33/NewImage(Clone)").gameObject);
        }
        //セリーズー36
        if (copy.Contains(CatManager.CatTag.Tag_166))
        {
        } else if (GameObject.Find("DicListNode_34/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_34/NewImage(Clone)").gameObject);
        }
        //セリーズー37
        if (copy.Contains(CatManager.CatTag.Tag_167) || copy.Contains(CatManager.CatTag.Tag_168)
            || copy.Contains(CatManager.CatTag.Tag_169) || copy.Contains(CatManager.CatTag.Tag_170)
            || copy.Contains(CatManager.CatTag.Tag_171) || copy.Contains(CatManager.CatTag.Tag_172)
            || copy.Contains(CatManager.CatTag.Tag_173) || copy.Contains(CatManager.CatTag.Tag_174)
            || copy.Contains(CatManager.CatTag.Tag_175) || copy.Contains(CatManager.CatTag.Tag_176)
            || copy.Contains(CatManager.CatTag.Tag_177) || copy.Contains(CatManager.CatTag.Tag_178)
            || copy.Contains(CatManager.CatTag.Tag_179) || copy.Contains(CatManager.CatTag.Tag_180)
            || copy.Contains(CatManager.CatTag.Tag_181) || copy.Contains(CatManager.CatTag.Tag_182)
            || copy.Contains(CatManager.CatTag.Tag_183) || copy.Contains(CatManager.CatTag.Tag_184)
            || copy.Contains(CatManager.CatTag.Tag_185) || copy.Contains(CatManager.CatTag.Tag_186)
            || copy.Contains(CatManager.CatTag.Tag_187) || copy.Contains(CatManager.CatTag.Tag_188)
            || copy.Contains(CatManager.CatTag.Tag_189) || copy.Contains(CatManager.CatTag.Tag_190)
            || copy.Contains(CatManager.CatTag.Tag_191) || copy.Contains(CatManager.CatTag.Tag_192)
            || copy.Contains(CatManager.CatTag.Tag_193) || copy.Contains(CatManager.CatTag.Tag_194)
            || copy.Contains(CatManager.CatTag.Tag_195) || copy.Contains(CatManager.CatTag.Tag_196)
            || copy.Contains(CatManager.CatTag.Tag_197) || copy.Contains(CatManager.CatTag.Tag_198)
            || copy.Contains(CatManager.CatTag.Tag_199) || copy.Contains(CatManager.CatTag.Tag_200))
        {
        } else if (GameObject.Find("DicListNode_35/NewImage(Clone)") != null) {
            // Node 35, the range of 34 tags from Tag_167 to Tag_200.
            Destroy(GameObject.Find("DicListNode_35/NewImage(Clone)").gameObject);
        }
        //セリーズー38
        if (copy.Contains(CatManager.CatTag.Tag_201))
        {
        } else if (GameObject.Find("DicListNode_36/NewImage(Clone)") != null) {
            // Nodes 36 to 40 each test one tag, with node n checked against Tag_(n+165).
            Destroy(GameObject.Find("DicListNode_36/NewImage(Clone)").gameObject);
        }
        //セリーズー39
        if (copy.Contains(CatManager.CatTag.Tag_202))
        {
        } else if (GameObject.Find("DicListNode_37/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_37/NewImage(Clone)").gameObject);
        }
        //セリーズー40
        if (copy.Contains(CatManager.CatTag.Tag_203))
        {
        } else if (GameObject.Find("DicListNode_38/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_38/NewImage(Clone)").gameObject);
        }
        //セリーズー41
        if (copy.Contains(CatManager.CatTag.Tag_204))
        {
        } else if (GameObject.Find("DicListNode_39/NewImage(Clone)") != null) {
            Destroy(GameObject.Find("DicListNode_39/NewImage(Clone)").gameObject);
        }
        //セリーズー42
        if (copy.Contains(CatManager.CatTag.Tag_205))
        {
        } else if (GameObject.Find("DicListNode_40/NewImage(Clone)") != null) {
            // Node 40 with Tag_205 ends the ranges. A node without a badge fails the null test and
            // is skipped, so calling this with no badges present destroys nothing.
            Destroy(GameObject.Find("DicListNode_40/NewImage(Clone)").gameObject);
        }
    }

    /// <summary>
    /// Reveals the detail panel with slot 0 on; the other slots keep their current state, which is
    /// off after Start or CloseDictionaryDetail.
    /// </summary>
    public void OpenPicture()
    {
        DictionaryDetail.SetActive(true);
        // Only Picture[0] is activated, with the pictures container that shows it.
        Pictures.SetActive(true);
        Picture[0].SetActive(true);

    }

    /// <summary>
    /// Runs a UI raycast at the pointer and logs each hit's name on the frame the left button goes
    /// down; it returns nothing and changes no state.
    /// </summary>
    private void getClickObject()
    {
        // EventSystem.current is null when the scene has no EventSystem, and the RaycastAll call
        // below would then throw.
        PointerEventData pointer = new PointerEventData(EventSystem.current);
        // Input.mousePosition is in screen pixels, the space that graphic raycasters expect.
        pointer.position = Input.mousePosition;
        List<RaycastResult> raycastResults = new List<RaycastResult>();
        // Fills raycastResults from every active raycaster. Graphics with raycastTarget false,
        // such as the overlays from checkCatColor, never appear in it.
        EventSystem.current.RaycastAll(pointer, raycastResults);

        // The raycast above runs on every call; this check only gates the logging, which happens
        // just on the frame the press begins.
        if (Input.GetMouseButtonDown(0))
        {
            foreach (RaycastResult result in raycastResults)
            {
                // Logs only the hit object's name, one line per hit.
                Debug.Log("rayCastAll=" + result.gameObject.name);
            }
        }

    }
}
