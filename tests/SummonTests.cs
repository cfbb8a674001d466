/*
 * Drives the Summon scene through taps and timed waits as a user would, then checks the coin cost,
 * the animation timing, the result panels, the save keys, the item choices and the panels opened
 * around a summon. The Summon helper taps and waits 2.9 seconds, and DrawnCat reads the drawn
 * cat's number from the one child of Frame whose name starts with "cat". Each test sets money,
 * items or owned cats first, enters the scene with ToSummon, and ends by requiring no script
 * errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The jobs of the Summon scene, reached by the footer as a user does.</summary>
public class SummonTests : PlayerTest
{
    /// <summary>Taps the summon button and waits for the drawn cat; returns its number.</summary>
    int Summon()
    {
        // 2.9 seconds matches the 0.7 + 0.7 + 1.5 waits that the first test shows the animation
        // needs before the cat appears.
        Run("tap SummonButton", "wait 2.9");
        return DrawnCat();
    }

    int DrawnCat()
    {
        // Single fails unless exactly one child of Frame is named "cat…", so a leftover cat from
        // an earlier summon would fail the test.
        Transform cat = Find("Frame").transform.Cast<Transform>().Single(t => t.name.StartsWith("cat"));
        // A child named "cat042(Clone)" gives Substring(3, 3) = "042", which parses to 42.
        return int.Parse(cat.name.Substring(3, 3));
    }

    [Fact]
    public void ASummonTakes300CoinsAndANewCatJoinsAsNew()
    {
        StatusManager.instance.setCurrentMoney(350);
        ToSummon();
        Run("tap SummonButton");
        // 350 − 300 = 50, charged at the tap, before any animation.
        Assert.Equal(50, Money);
        Assert.Equal("50", TextOf("Bar/MoneyLabel"));
        // While the animation runs, the summon button, the footer and the item button are hidden.
        Assert.False(Active("SummonButton") || Active("Footer") || Active("SummonSetItemBtn"));
        Run("wait 0.7");
        // The coin is present 0.7 s after the tap and gone by 1.4 s.
        Assert.NotNull(Find("Coin(Clone)"));
        Run("wait 0.7");
        Assert.Null(Find("Coin(Clone)"));
        Assert.False(Active("Byobu"));
        Assert.True(Active("SummonAnimation"));
        Run("wait 1.5");
        int id = DrawnCat();
        CatManager.CatTag tag = (CatManager.CatTag)id;
        Assert.Equal(new[] { tag }, CatManager.instance.getCatsList());
        Assert.Equal(new[] { tag }, CatManager.instance.getNewFlagList());
        Assert.True(StatusManager.instance.getNewFlag(tag));
        // FindIndex is zero-based, so rank 1 gives 0. Cat 1 sits in the rank 5 list, giving index
        // 4 and the object "Frame/Star4(Clone)".
        int rank = new[] { CatManager.instance.Rank1CatsList, CatManager.instance.Rank2CatsList, CatManager.instance.Rank3CatsList,
            CatManager.instance.Rank4CatsList, CatManager.instance.Rank5CatsList }.ToList().FindIndex(l => l.Contains(id));
        Assert.NotNull(Find("Frame/Star" + rank + "(Clone)"));
        // The drawn cat's tap controller stays disabled on the result screen.
        Assert.False(Get<CatTapController>("cat" + id.ToString("D3") + "(Clone)").enabled);
        Assert.Equal(id, SaveData.GetInt("latist_cat", 0));
        // latist_picture holds the index of the last threshold not above the cat's number. Cat 30
        // gives index 4 (1, 2, 3, 27, 30), and cat 28 gives index 3.
        Assert.Equal(Array.FindLastIndex(new[] { 1, 2, 3, 27, 30, 33, 34, 53, 73, 89, 93, 99, 104, 114, 123, 128, 133, 136, 139, 141, 144, 146,
            149, 152, 153, 154, 155, 156, 159, 160, 161, 162, 163, 165, 166, 167, 201, 202, 203, 204, 205 }, s => s <= id), SaveData.GetInt("latist_picture", -1));
        // With no item chosen, the cat comes from the no-item list, and the getNoItemCats counter
        // reaches 1.
        Assert.Contains(id, CatManager.instance.getNoItemCatsList);
        Assert.Equal(1, SaveData.GetInt("getNoItemCats", 0));
        Assert.True(Active("SummonResultNew") && Active("ToDictionary") && Active("SocialButtonSummon") && Active("RareText"));
        Assert.Contains("[sound] summon_new_cat", log);
        NoScriptErrors();
    }

    [Fact]
    public void AKnownCatGainsExperienceAndUnder300CoinsTheSummonIsRefused()
    {
        Own(Enumerable.Range(1, 205).ToArray());
        StatusManager.instance.setCurrentMoney(300);
        ToSummon();
        CatManager.CatTag tag = (CatManager.CatTag)Summon();
        float top = 0;
        // Over 80 frames this records the highest point of Moji6, which should peak near 0.3 and
        // then settle back to 0.
        for (int frame = 0; frame < 80; frame++) { Host.Frame(); top = Math.Max(top, Find("Moji6").transform.localPosition.y); }
        Assert.Equal(0.3f, top, 2);
        Assert.Equal(0f, Find("Moji6").transform.localPosition.y, 4);
        // Every cat is already owned, so the drawn cat is known and goes from level 1 to level 2
        // instead of joining as new.
        Assert.Equal(2, StatusManager.instance.getCurrentCatLevel(tag));
        Assert.Empty(CatManager.instance.getNewFlagList());
        Assert.True(Active("SummonResult"));
        Assert.False(Active("SummonResultNew") || Active("ToDictionary"));
        Assert.Contains("[sound] summon_known_cat", log);
        // Money is now 300 − 300 = 0, so the next tap shows NotEnoughMoney and charges nothing.
        Run("wait 1", "tap Frame", "tap SummonButton");
        Assert.True(Active("NotEnoughMoney"));
        Assert.Equal(0, Money);
        Run("tap NotEnoughMoneyClose");
        Assert.False(Active("NotEnoughMoney"));
        NoScriptErrors();
    }

    [Fact]
    public void TheItemWindowShowsTheStockAndAChosenItemDrawsFromItsTable()
    {
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_001, 2);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_006, 1);
        StatusManager.instance.setCurrentMoney(600);
        ToSummon();
        Run("tap SummonSetItemBtn");
        Assert.True(Active("SummonSetItem") && Active("Tutorial_item"));
        // The six counters list stock by slot: two of ItemTag_001 in slot 0 and one of ItemTag_006
        // in slot 5.
        Assert.Equal(new[] { "2", "0", "0", "0", "0", "1" }, Enumerable.Range(0, 6).Select(i => TextOf("ItemCount" + i)));
        // Closing the first-time item tutorial sets its flag. Item1Set has no stock, so the window
        // stays open.
        Run("tap Tutorial_itemOK", "tap Item1Set");
        Assert.True(StatusManager.instance.getTutorial_itemFlag());
        Assert.True(Active("SummonSetItem"));
        Run("tap Item0Set");
        Assert.False(Active("SummonSetItem"));
        Assert.Equal("materials_3", Get<Image>("SelectedItem").sprite.name);
        int id = Summon();
        Assert.Contains(id, CatManager.instance.getMariCatsList);
        // The chosen item limits the draw to the Mari list, and its stock drops from 2 to 1. The
        // selection then clears.
        Assert.Equal(1, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_001));
        Assert.Equal("clear", Get<Image>("SelectedItem").sprite.name);

        // The list is captured before the ticket summon so that the drawn cat can be checked
        // against it. After the summon it would no longer be undiscovered.
        List<CatManager.CatTag> undiscovered = CatManager.instance.getUndiscoveredCatsList();
        Run("wait 1", "tap Frame", "tap SummonSetItemBtn", "tap ItemAllSet");
        Assert.Equal("catcometicket", Get<Image>("SelectedItem").sprite.name);
        Assert.Contains((CatManager.CatTag)Summon(), undiscovered);
        // The ticket draws a cat not yet owned, and its stock drops from 1 to 0.
        Assert.Equal(0, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_006));

        // Choosing an item and then ItemNoSet clears the choice and leaves item0Set false in the
        // save store.
        Run("wait 1", "tap Frame", "tap SummonSetItemBtn", "tap Item0Set", "tap SummonSetItemBtn", "tap ItemNoSet");
        Assert.Equal("clear", Get<Image>("SelectedItem").sprite.name);
        Assert.False(SaveData.GetBool("item0Set", false));
        NoScriptErrors();
    }

    [Fact]
    public void TheTicketIsRefusedWithTheReviewPanelOnceAllCatsAreOwned()
    {
        Own(Enumerable.Range(1, 205).ToArray());
        SaveData.SetBool("CompMessage", true);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_006, 1);
        ToSummon();
        // With every cat owned, the ticket opens ReviewPanel instead of being chosen, and the item
        // window stays open.
        Run("tap SummonSetItemBtn", "tap ItemAllSet");
        Assert.True(Active("ReviewPanel"));
        Assert.True(Active("SummonSetItem"));
        Assert.False(SaveData.GetBool("itemNoSet", false));
        Run("tap ReviewPanelClose");
        Assert.False(Active("ReviewPanel"));
        NoScriptErrors();
    }

    [Fact]
    public void TheItemInfoPanelOpensAndCloses()
    {
        ToSummon();
        Run("tap SummonSetItemBtn", "tap ItemInfoButton");
        // The info panel is created as a child of UI, and 0.1 s after closing it no longer exists.
        Assert.Equal(Find("UI"), Find("ItemInfoPanel(Clone)").transform.parent.gameObject);
        Run("tap ItemInfoClose", "wait 0.1");
        Assert.Null(Find("ItemInfoPanel(Clone)"));
        NoScriptErrors();
    }

    [Fact]
    public void TheResultLettersRiseAndFallOneAfterAnother()
    {
        StatusManager.instance.setCurrentMoney(300);
        ToSummon();
        // Starting at 2.78 s catches the result letters before they rise.
        Run("tap SummonButton", "wait 2.78");
        Dictionary<string, int> peakFrame = new Dictionary<string, int>();
        for (int frame = 0; frame < 100; frame++)
        {
            Host.Frame();
            foreach (string letter in new[] { "NewMoji0", "NewMoji4" })
                if (Find(letter).transform.localPosition.y > 0.29f && !peakFrame.ContainsKey(letter)) peakFrame[letter] = frame;
        }
        Assert.InRange(peakFrame["NewMoji4"] - peakFrame["NewMoji0"], 19, 21);
        // After 100 frames all five letters are back at height 0.
        Assert.All(Enumerable.Range(0, 5), i => Assert.Equal(0f, Find("NewMoji" + i).transform.localPosition.y, 4));
        NoScriptErrors();
    }

    [Fact]
    public void TappingTheFrameBringsBackTheSummonScreen()
    {
        Own(Enumerable.Range(1, 19).ToArray());
        StatusManager.instance.setCurrentMoney(300);
        ToSummon();
        Summon();
        // A tap right after the result does nothing, so Frame stays active until a second has
        // passed.
        Run("tap Frame");
        Assert.True(Active("Frame"));
        Run("wait 1", "tap Frame", "wait 0.1");
        Assert.False(Active("Frame") || Active("SummonResultNew") || Active("ToDictionary") || Active("Dictionary"));
        // Closing the result removes every child of Frame, which keeps DrawnCat's single-child
        // lookup valid for the next summon.
        Assert.Empty(Find("Frame").transform.Cast<Transform>());
        Assert.True(Active("SummonButton") && Active("Byobu") && Active("Footer"));
        // Money is 0 after the summon, so the blocked button shows. The first tutorial and
        // ReviewPanel also appear on return.
        Assert.True(Active("SummonButtonCant"));
        Assert.True(Active("Tutorial1_1"));
        Assert.True(Active("ReviewPanel"));
        Run("tap Tutorial1_1OK");
        Assert.True(StatusManager.instance.getTutorial1_1Flag());
        NoScriptErrors();
    }

    [Fact]
    public void FromTheResultThePictureBookOpensAtTheLatestPicturesRow()
    {
        StatusManager.instance.setCurrentMoney(300);
        ToSummon();
        Summon();
        Run("tap ToDictionary");
        Assert.True(Active("DictionaryList"));
        Assert.False(Active("ToDictionary"));
        float[] rows = { 400, 1148, 1900, 2655, 3400, 4145, 4740 };
        // latist_picture / 6 picks the row, so a value of 13 gives 13 / 6 = 2, and Contents should
        // sit at y = 1900.
        Assert.Equal(rows[SaveData.GetInt("latist_picture", 0) / 6], Find("Contents").transform.localPosition.y);
        Run("tap CloseDictionaryList");
        Assert.False(Active("DictionaryList"));
        NoScriptErrors();
    }
}
