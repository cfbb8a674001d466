using UnityEngine;
using UnityEngine.UI;
using System;

public partial class CatDicDetailController : MonoBehaviour {

    /// <summary>
    /// ネコ図鑑詳細表示: called by getClickObject once thisCat, catNo and catNoOnly are set.
    /// </summary>
    void getCatDicDetail()
    {
        // ネコ詳細パネルと表示項目を活性
        CatDetailBGPanel.SetActive(true);
        pictureTitle.SetActive(true);
        catExplain.SetActive(true);
        catLevelText.SetActive(true);
        catRankTextObj.SetActive(true);
        catGiveMoneyTextObj.SetActive(true);

        // テキスト取得 (タイトルと紹介文はシーンのまま)
        picTitleText = pictureTitle.GetComponent<Text>();
        catExplainText = catExplain.GetComponent<Text>();
        CatLevelText = catLevelText.GetComponent<Text>();
        CatRankText = catRankTextObj.GetComponent<Text>();
        CatGiveMoneyText = catGiveMoneyTextObj.GetComponent<Text>();
        CatNoText = catNoTextObj.GetComponent<Text>();

        // ネコ詳細画像: the list image's sprite and colour, so an unowned cat stays a black
        // silhouette. Find only sees active objects, hence after the panel is shown.
        catDetailImage = GameObject.Find("CatDetailImage");
        Image listImage = thisCat.GetComponent<Image>();
        catImage = listImage.sprite;
        catImageColor = listImage.color;
        Image detailImage = catDetailImage.GetComponent<Image>();
        detailImage.sprite = catImage;
        detailImage.color = catImageColor;

        // ネコ番号
        CatNoText.text = catNoOnly;
        CatManager.CatTag catTag = (CatManager.CatTag)Enum.Parse(typeof(CatManager.CatTag), "Tag_" + catNoOnly);
        int catId = (int)catTag;

        // ネコレベル
        catLevel = StatusManager.instance.getCurrentCatLevel(catTag);
        CatLevelText.text = catLevel.ToString();

        // ランク
        rank = 0;
        if (CatManager.instance.Rank1CatsList.IndexOf(catId) >= 0) {
            rank = 1;
        } else if (CatManager.instance.Rank2CatsList.IndexOf(catId) >= 0) {
            rank = 2;
        } else if (CatManager.instance.Rank3CatsList.IndexOf(catId) >= 0) {
            rank = 3;
        } else if (CatManager.instance.Rank4CatsList.IndexOf(catId) >= 0) {
            rank = 4;
        } else if (CatManager.instance.Rank5CatsList.IndexOf(catId) >= 0) {
            rank = 5;
        }
        CatRankText.text = rank.ToString();

        // 報酬金額: what a first tap pays, by CatTapController's rule (prefab's base value plus
        // 20 a level). The field CatTapController is a GameObject, hence global::.
        GameObject catPrefab = (GameObject)Resources.Load("Prefabs/cat" + catNoOnly);
        int rankMoney = catPrefab.GetComponent<global::CatTapController>().getCatRank();
        dropMoney = rankMoney + (catLevel - 1) * 20;
        CatGiveMoneyText.text = dropMoney.ToString();

        // 必要素材 (アイテムなしの猫は非表示)
        string materialName = null;
        if (CatManager.instance.getMariCatsList.IndexOf(catId) >= 0) {
            materialName = "materials_3";
        } else if (CatManager.instance.getRibbonCatsList.IndexOf(catId) >= 0) {
            materialName = "materials_0";
        } else if (CatManager.instance.getObiCatsList.IndexOf(catId) >= 0) {
            materialName = "materials_4";
        } else if (CatManager.instance.getGohanCatsList.IndexOf(catId) >= 0) {
            materialName = "materials_2";
        } else if (CatManager.instance.getSuzuCatsList.IndexOf(catId) >= 0) {
            materialName = "materials_1";
        }
        if (materialName != null) {
            RequiredItem.SetActive(true);
            RequiredItem.GetComponent<Image>().sprite = UsefulFunc.instance.SlicedSpriteLoad("Sprites/materials", materialName);
        } else {
            RequiredItem.SetActive(false);
        }

        // SE
        if (playButtonSE != null) {
            playButtonSE.PlayOneShot(playButtonSE.clip);
        }

        // NEWフラグを消す (DictionaryController.CloseDictionaryDetail reads a fresh list)
        CatManager.instance.deleteNewFlagByTag(catTag);
    }
}
