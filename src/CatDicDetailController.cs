/*
 * Lets the player tap a cat in the dictionary UI and reads its number from the tapped object's
 * name. Start hides the detail panel and its labels and caches the AudioSource. While the detail
 * panel is inactive, Update raycasts the UI at the mouse position every frame. On a left-button
 * press it takes the frontmost hit whose name contains "catdic", stores it and the text after that
 * marker, and calls getCatDicDetail.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public partial class CatDicDetailController : MonoBehaviour {

    public GameObject CatDetailBGPanel, CatTapController;

    // ネコ番号
    private string catNo,
                   catNoOnly;

    // ネコ画像
    private Sprite catImage;

    // ネコ画像色
    private Color catImageColor;

    // ネコ詳細画像
    private GameObject catDetailImage;

    // タイトルオブジェクト・テキスト
    public GameObject pictureTitle;
    private Text picTitleText;

    // 紹介文オブジェクト・テキスト
    public GameObject catExplain;
    private Text catExplainText;

    // ネコレベルオブジェクト・テキスト
    public GameObject catLevelText;
    private Text CatLevelText;

    // ネコランクオブジェクト・テキスト
    public GameObject catRankTextObj;
    private Text CatRankText;

    // ネコ報酬金額オブジェクト・テキスト
    public GameObject catGiveMoneyTextObj;
    private Text CatGiveMoneyText;

    // ネコ番号オブジェクト・テキスト
    public GameObject catNoTextObj;
    private Text CatNoText;

    // 必要素材オブジェクト
    public GameObject RequiredItem;

    // 戻るボタン
    public GameObject DictionaryDetailCloseButton;

    // ネコ
    public GameObject thisCat;

    // 詳細閉じるボタン
    public GameObject CatDicDetailCloseButton;

    // ネコレベル
    private int catLevel;

    // ランク
    private int rank;

    // 基本報酬額
    private int baseMoney = 50;

    // ドロップ額
    private int dropMoney;

    // SE
    AudioSource playButtonSE;

    // 推奨星オブジェクト
    GameObject StarObj;

    /// <summary>
    /// Hiding CatDetailBGPanel here makes Update accept taps from the start, because taps are only
    /// read while that panel is inactive.
    /// </summary>
    void Start()
    {
        // ネコ詳細パネルを非活性
        CatDetailBGPanel.SetActive(false);
        // 画像ラベルを非活性
        pictureTitle.SetActive(false);
        // 紹介文を非活性
        catExplain.SetActive(false);
        // ネコレベルを非活性
        catLevelText.SetActive(false);
        // 推奨ランクを非活性
        catRankTextObj.SetActive(false);
        // 報酬金額を非活性
        catGiveMoneyTextObj.SetActive(false);
        // 必要素材アイコンを非活性
        RequiredItem.SetActive(false);

        // The AudioSource must sit on this same GameObject, or playButtonSE stays null.
        playButtonSE = GetComponent<AudioSource>();
    }   

    void Enable()
    {

    }
   
    // Update is called once per frame
    void Update () {
        // ネコ詳細パネルが活性の場合はタップ処理を行わない
        if (CatDetailBGPanel.activeInHierarchy == false)
        {
            // ネコ図鑑タップ処理
            getClickObject();
        }
    }

    /// <summary>
    /// ネコ図鑑詳細処理
    /// </summary>
    public void CatDetail()
    {
    }

    /// <summary>
    /// ネコタップ処理
    /// </summary>
    void getClickObject()
    {
        // タップ用Point設定
        PointerEventData pointer = new PointerEventData(EventSystem.current);
        pointer.position = Input.mousePosition;

        // RaycastHit Cliceked object store
        List<RaycastResult> hitObjects = new List<RaycastResult>();

        // タップ
        EventSystem.current.RaycastAll(pointer, hitObjects);

        // タップ処理
        if (Input.GetMouseButtonDown(0))
        {
            foreach (var hitObject in hitObjects){
            }

            // RaycastAll sorts its results frontmost first, so only the top UI element is tested.
            // The Count check avoids indexing an empty list when nothing is under the pointer.
            if(hitObjects.Count > 0 && 0 <= hitObjects[0].gameObject.name.IndexOf("catdic")) {
                // catNo keeps the whole name and catNoOnly keeps the part after "catdic": for
                // "catdic12", IndexOf gives 0, adding the marker's 6 characters gives 6, so the
                // result is "12".
                thisCat = hitObjects[0].gameObject;

                // ネコ番号
                catNo = thisCat.name;

                // ネコ番号文字を切る
                catNoOnly = catNo.Substring(catNo.IndexOf("catdic") + 6);

                // getCatDicDetail takes no arguments, so thisCat, catNo and catNoOnly are assigned
                // before it runs.
                getCatDicDetail();
            }
        }
    }
}
