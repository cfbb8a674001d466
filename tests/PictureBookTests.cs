/*
 * Checks the picture book, reached from DictionaryButton in Room_01: the series list, each series'
 * picture and the cat detail. BookWith saves owned cats and NEW flags through the game's managers
 * and then restarts, so every test builds the book from saved data. Assertions read what the
 * screens show: per-node counts, tints, active panels and cloned badges. Count is used to prove
 * that reopening a screen adds no second copy of a badge. The Comp flags, CatManager's NEW flags
 * and the menu's NEW icon are checked across restarts to show what persists.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The picture book's jobs, in Room_01 as a user opens it from the menu button.</summary>
public class PictureBookTests : PlayerTest
{
    /// <summary>Owned cats and NEW flags as summons leave them, then a new start of the player.</summary>
    void BookWith(int[] owned, int[] fresh)
    {
        Own(owned);
        foreach (int id in fresh) CatManager.instance.addNewFlag((CatManager.CatTag)id);
        Run("wait 1");
        // After Restart only what reached the data folder is left, so the book is built from the
        // saved cats and flags.
        Restart();
    }

    /// <summary>
    /// Counts the siblings under the found object's parent that share its name, and gives 0 when
    /// nothing is found. A badge cloned again on reopening gives 2, which the once-only assertions
    /// reject.
    /// </summary>
    int Count(string path) { return Find(path) == null ? 0 : Find(path).transform.parent.Cast<Transform>().Count(t => t.name == Find(path).name); }

    [Fact]
    public void OpeningTheListMarksCompleteAndNewSeriesOnceAndCountsTheCats()
    {
        // Starts with latist_picture at 2. With cats 1, 5 and 6 owned and cat 5 new, opening the
        // list flags series 0 complete but not series 2.
        SaveData.SetInt("latist_picture", 2);
        BookWith(new[] { 1, 5, 6 }, new[] { 5 });
        Run("tap DictionaryButton");
        Assert.True(Active("DictionaryList"));
        Assert.True(SaveData.GetBool("Picture0Comp", false));
        Assert.False(SaveData.GetBool("Picture2Comp", false));
        // Owned cats per node: cat 1 under node 0, none under node 1, and cats 5 and 6 under node
        // 2.
        Assert.Equal(new[] { "1", "0", "2" }, new[] { 0, 1, 2 }.Select(i => TextOf("DicListNode_" + i + "/Count")));
        // Node 2, holding new cat 5, takes the pink tint, and completed node 0 takes the pale blue
        // one.
        Assert.Equal(new Color(1, 240f / 255, 1, 1), Get<Image>("DicListNode_2").color);
        Assert.Equal(new Color(227f / 255, 243f / 255, 248f / 255, 1), Get<Image>("DicListNode_0").color);
        // Closing and reopening the list must clone neither the medal nor the NEW badge a second
        // time.
        Run("tap CloseDictionaryList", "tap DictionaryButton");
        Assert.Equal(1, Count("DicListNode_0/CompleteMedal(Clone)"));
        Assert.Equal(1, Count("DicListNode_2/NewImage(Clone)"));
        Assert.Null(Find("DicListNode_1/CompleteMedal(Clone)"));
        Assert.Null(Find("DicListNode_1/NewImage(Clone)"));
        NoScriptErrors();
    }

    [Fact]
    public void ANodeOpensItsPictureWithOwnedCatsInColourAndANewBadgeOnce()
    {
        BookWith(new[] { 5 }, new[] { 5 });
        Run("tap DictionaryButton", "tap DicListNode_2");
        Assert.True(Active("Picture2") && Active("DictionaryDetail") && Active("Pictures"));
        Assert.False(Active("Picture3"));
        // Owned cat 5 is drawn in its colours, and unowned cat 3 is drawn black.
        Assert.Equal(new Color(255, 255, 255), Get<Image>("catdic005").color);
        Assert.Equal(new Color(0, 0, 0), Get<Image>("catdic003").color);
        Assert.Equal("newImageForPic", Find("catdic005/NewImageForPic(Clone)").tag);
        Run("tap DictionaryDetailCloseButton", "tap DicListNode_2");
        Assert.Equal(1, Count("catdic005/NewImageForPic(Clone)"));
        NoScriptErrors();
    }

    [Fact]
    public void ClosingAPictureTheDetailAndTheListHidesThemAndTheirBadges()
    {
        BookWith(new[] { 5, 27 }, new[] { 5, 27 });
        // The 0.1 s wait lets the close finish before the badges are read. Closing Picture2
        // removes node 2's badge, while node 3, whose cat 27 is still new, keeps its own.
        Run("tap DictionaryButton", "tap DicListNode_2", "tap PictureClose2", "wait 0.1");
        Assert.False(Active("Picture2") || Active("DictionaryDetail") || Active("Pictures"));
        Assert.Null(Find("DicListNode_2/NewImage(Clone)"));
        Assert.NotNull(Find("DicListNode_3/NewImage(Clone)"));
        Run("tap DicListNode_3", "tap DictionaryDetailCloseButton");
        Assert.DoesNotContain(Find("Pictures").transform.Cast<Transform>(), p => p.gameObject.activeSelf);
        // Called straight after the detail closes, with no node chosen, OpenPicture shows
        // Picture0.
        Get<DictionaryController>("Dictionary").OpenPicture();
        Assert.True(Active("Picture0"));
        Run("tap DictionaryDetailCloseButton");
        Run("tap CloseDictionaryList");
        Assert.True(Active("NewIconForMenu"));
        Restart();
        Run("tap DictionaryButton", "tap CloseDictionaryList");
        Assert.False(Active("DictionaryList"));
        Assert.True(Active("NewIconForMenu"));
        // The menu's NEW icon outlives a restart while flags for cats 5 and 27 remain. It goes
        // once both flags are deleted, saved and the player restarted.
        CatManager.instance.deleteNewFlagByTag(CatManager.CatTag.Tag_005);
        CatManager.instance.deleteNewFlagByTag(CatManager.CatTag.Tag_027);
        Run("wait 1");
        Restart();
        Run("tap DictionaryButton", "tap CloseDictionaryList");
        Assert.False(Active("NewIconForMenu"));
        NoScriptErrors();
    }

    [Fact]
    public void TheCatDetailShowsNumberLevelRankRewardAndItemAndClearsTheNewFlag()
    {
        // Cat 7's level is saved before BookWith, so after the restart the detail reads level 3.
        StatusManager.instance.setCurrentCatLevel(CatManager.CatTag.Tag_007, 3);
        BookWith(new[] { 7, 11, 27 }, new[] { 7, 27 });
        Run("tap DictionaryButton", "tap DicListNode_2", "tap catdic007");
        Assert.True(Active("CatDetailBGPanel") && Active("PictureTitle") && Active("CatExplain"));
        Assert.Equal(new[] { "007", "3", "1", "100" }, new[] { "CatNoText", "CatLevelText", "CatRankText", "CatGiveMoneyText" }.Select(TextOf));
        Assert.False(Active("RequiredItem"));
        Assert.Equal("cat007", Get<Image>("CatDetailImage").sprite.name);
        Assert.Contains("[sound] button", log);
        Assert.False(CatManager.instance.checkNewFlagByTag(CatManager.CatTag.Tag_007));
        // Tapping another cat while a detail is open leaves the shown detail at 007. Cat 011
        // appears only after closing.
        Run("tap catdic011");
        Assert.Equal("007", TextOf("CatNoText"));
        Run("tap CatDicDetailCloseButton", "tap catdic011");
        Assert.Equal(new[] { "011", "1", "2", "80" }, new[] { "CatNoText", "CatLevelText", "CatRankText", "CatGiveMoneyText" }.Select(TextOf));
        Assert.True(Active("RequiredItem"));
        Assert.Equal("materials_3", Get<Image>("RequiredItem").sprite.name);
        // Cat 3 is not owned, so its detail image is tinted black.
        Run("tap CatDicDetailCloseButton", "tap catdic003");
        Assert.Equal(new Color(0, 0, 0), Get<Image>("CatDetailImage").color);
        Run("tap CatDicDetailCloseButton", "tap DictionaryDetailCloseButton", "wait 0.1");
        Assert.False(Active("CatDetailBGPanel"));
        Assert.Null(Find("DicListNode_2/NewImage(Clone)"));
        Assert.NotNull(Find("DicListNode_3/NewImage(Clone)"));
        NoScriptErrors();
    }
}
