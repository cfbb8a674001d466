/*
 * Checks the rules the game's jobs rest on: what the save store keeps across a restart, what it
 * returns for keys never written, how the owned, new and undiscovered cat lists behave, how the
 * rank and item lists split cats 1 to 205, and how the weighted draw picks. The persistence tests
 * follow one order: change state, run "wait 1" so a second passes, call Restart, then read the
 * values back. The order matters because a value set after the last one-second wait does not come
 * back.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on: the save store, the cat lists and the weighted draw.</summary>
public class RuleTests : PlayerTest
{
    static CatManager Cats { get { return CatManager.instance; } }

    [Fact]
    public void WhatARunSetsIsThereAtTheNextStartOnceASecondHasPassed()
    {
        // The wait lets a second pass, and the assertion on the save file checks that the file
        // exists once it has.
        Run("tap increaseMoney", "tap Karikari", "tap Tutorial2OK", "wait 1");
        // This level is set after the last wait, so the restart below loses it and the cat reads
        // as level 1 again.
        StatusManager.instance.setCurrentCatLevel(CatManager.CatTag.Tag_009, 4);
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "savedata.json")));
        Restart();
        Assert.Equal("100", TextOf("Bar/MoneyLabel"));
        Assert.True(StatusManager.instance.getKariFlag() && StatusManager.instance.getTutorial2Flag());
        Assert.Equal(1, StatusManager.instance.getCurrentCatLevel(CatManager.CatTag.Tag_009));
        StatusManager.instance.setCurrentCatLevel(CatManager.CatTag.Tag_009, 4);
        // With a second passing before this restart, the same level 4 survives it.
        Run("wait 1");
        Restart();
        Assert.Equal(4, StatusManager.instance.getCurrentCatLevel(CatManager.CatTag.Tag_009));
    }

    [Fact]
    public void AKeyNeverSetReadsAsItsDefault()
    {
        Run("tap increaseMoney", "wait 1");
        Restart();
        // Tag_100 was never set, so it reads as level 1, and the experience limit reads as 30.
        Assert.Equal(1, StatusManager.instance.getCurrentCatLevel(CatManager.CatTag.Tag_100));
        Assert.Equal(30, StatusManager.instance.getNextExpLimit());
        Assert.Equal("none", SaveData.GetString("never set", "none"));
        Assert.True(SaveData.GetBool("never set", true));
        // A missing key returns the default that was passed in, here an empty item list wrapper.
        Assert.Empty(SaveData.GetClass("never set", new ItemManager.ItemListWrapper()).havingItems);
        ItemManager.instance.addItem(ItemManager.ItemTag.ItemTag_003);
        Run("wait 1");
        Restart();
        Assert.Equal(new[] { ItemManager.ItemTag.ItemTag_003 }, ItemManager.instance.getItemsList());
    }

    [Fact]
    public void OwnedAndNewCatsHaveNoDuplicatesAndComeBackAfterARestart()
    {
        // Owning 7 twice keeps it once, and the list keeps first-added order, so it reads 7 then
        // 3.
        Own(7, 7, 3);
        Cats.addNewFlag(CatManager.CatTag.Tag_007);
        Cats.addNewFlag(CatManager.CatTag.Tag_007);
        Assert.Equal(new[] { CatManager.CatTag.Tag_007, CatManager.CatTag.Tag_003 }, Cats.getCatsList());
        // Undiscovered cats are 1 to 205 minus the two owned, in ascending order: 205 − 2 = 203.
        Assert.Equal(203, Cats.getUndiscoveredCatsList().Count);
        Assert.Equal(Enumerable.Range(1, 205).Except(new[] { 3, 7 }), Cats.getUndiscoveredCatsList().Select(t => (int)t));
        // The returned list is a copy. Adding Tag_003 afterwards leaves it with only Tag_007,
        // whose second add was a duplicate.
        List<CatManager.CatTag> snapshot = Cats.getNewFlagList();
        Cats.addNewFlag(CatManager.CatTag.Tag_003);
        Assert.Single(snapshot);
        Assert.True(Cats.checkNewFlagByTag(CatManager.CatTag.Tag_003));
        Cats.deleteNewFlagByTag(CatManager.CatTag.Tag_003);
        Assert.False(Cats.checkNewFlagByTag(CatManager.CatTag.Tag_003));
        Run("wait 1");
        Restart();
        Assert.Equal(new[] { CatManager.CatTag.Tag_007, CatManager.CatTag.Tag_003 }, Cats.getCatsList());
        // Tag_003's new flag was deleted before the wait, so only Tag_007 is flagged after the
        // restart.
        Assert.Equal(new[] { CatManager.CatTag.Tag_007 }, Cats.getNewFlagList());
        Cats.deleteCatByTag(CatManager.CatTag.Tag_007);
        Assert.False(Cats.checkCatByTag(CatManager.CatTag.Tag_007));
    }

    [Fact]
    public void TheRankListsAndTheItemListsEachHoldEveryCatOnce()
    {
        List<int>[] ranks = { Cats.Rank1CatsList, Cats.Rank2CatsList, Cats.Rank3CatsList, Cats.Rank4CatsList, Cats.Rank5CatsList };
        List<int>[] items = { Cats.getMariCatsList, Cats.getRibbonCatsList, Cats.getObiCatsList, Cats.getGohanCatsList, Cats.getSuzuCatsList, Cats.getNoItemCatsList };
        // The five rank lists, merged and sorted, must equal 1 to 205, so every cat is in exactly
        // one rank.
        Assert.Equal(Enumerable.Range(1, 205), ranks.SelectMany(l => l).OrderBy(i => i));
        // The six item lists, including the no-item list, must also partition 1 to 205.
        Assert.Equal(Enumerable.Range(1, 205), items.SelectMany(l => l).OrderBy(i => i));
        Assert.Equal(new[] { 1, 2, 33, 165, 166, 202, 203, 204, 205 }, Cats.Rank5CatsList);
    }

    [Fact]
    public void TheDrawFollowsTheWeights()
    {
        Dictionary<string, int> weights = new Dictionary<string, int> { { "common", 100 }, { "rare", 20 }, { "never", 0 } };
        Dictionary<string, int> drawn = new Dictionary<string, int> { { "common", 0 }, { "rare", 0 }, { "never", 0 } };
        // With weights 100 and 20, 12000 draws should give about 10000 "common" and 2000 "rare", a
        // ratio near 5. The range 4.5 to 5.5 allows for chance. A zero weight is never drawn.
        for (int i = 0; i < 12000; i++) drawn[ProbabilityCalculator.DetermineFromDict(weights)]++;
        Assert.InRange((double)drawn["common"] / drawn["rare"], 4.5, 5.5);
        Assert.Equal(0, drawn["never"]);
    }
}
