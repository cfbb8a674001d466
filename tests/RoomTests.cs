/*
 * Drives Room_01 with the player's typed commands and checks what each interaction leaves behind:
 * texts, sprites, colours, transforms, saved values, and the log lines printed for sounds, ads,
 * sharing and URLs. RoomWith saves owned cats and restarts, so the room is rebuilt from the data
 * folder, which survives restarts; money earned before one RoomWith is still there after the next.
 * Game time moves with "wait" commands and Host.Frame, and wall-clock timers are moved by
 * rewriting kariSetTime. Each assertion therefore sits between waits that put an animation, timer
 * or panel in a known phase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The jobs of Room_01, driven from the player's start as a user types them.</summary>
public class RoomTests : PlayerTest
{
    /// <summary>Owns the cats, sets the tutorial-2 flag by its button, and starts the player again.</summary>
    void RoomWith(params int[] ids)
    {
        Own(ids);
        // The second's wait runs the room before Restart, which leaves only the saved data to
        // build the new room from.
        Run("tap Tutorial2OK", "wait 1");
        Restart();
    }

    List<CatTapController> Cats()
    {
        // Reads the children of Cats as they are now. Lists taken earlier keep references to cats
        // that later compare equal to null once destroyed.
        return Find("Cats").transform.Cast<Transform>().Select(t => t.GetComponent<CatTapController>()).ToList();
    }

    static Vector3 Where(string name) { return Host.FindAny(name).transform.position; }

    [Fact]
    public void StartLoadsTheRoomWithTheSavedCoinsAndTheBanner()
    {
        Assert.Equal("Room_01", Host.ActiveScene);
        // A fresh data folder holds no coins, and with no cat tapped the bar's level, experience
        // and limit are blank.
        Assert.Equal("0", TextOf("Bar/MoneyLabel"));
        Assert.Equal("", TextOf("Bar/CatLevel"));
        Assert.Equal("", TextOf("Bar/CatExp"));
        Assert.Equal("", TextOf("Bar/CatExpLimit"));
        Assert.Contains("[ads] banner YOUR_ANDROID_BANNER_AD_UNIT_ID loaded (320x50, Bottom)", log);
        Assert.Contains("[ads] banner YOUR_ANDROID_BANNER_AD_UNIT_ID shown", log);
        NoScriptErrors();
    }

    [Fact]
    public void TheRoomMakesUpToElevenDistinctOwnedCatsAtFreeLocations()
    {
        Run("wait 1");
        Assert.Empty(Cats());
        // Fifteen owned cats give between nine and eleven in the room, none repeated.
        RoomWith(Enumerable.Range(1, 15).ToArray());
        List<CatTapController> cats = Cats();
        Assert.InRange(cats.Count, 9, 11);
        Assert.Equal(cats.Count, cats.Select(c => c.name).Distinct().Count());
        // Names are "cat" plus three digits, so "cat011(Clone)".Substring(3, 3) is "011", owned
        // tag 11.
        Assert.All(cats, c => Assert.InRange(int.Parse(c.name.Substring(3, 3)), 1, 15));
        // Every pair of cats must stand at least 1.2 units apart; each pair is checked both ways.
        foreach (CatTapController a in cats)
            foreach (CatTapController b in cats)
                if (a != b) Assert.True(Vector3.Distance(a.transform.position, b.transform.position) >= 1.2f);
        NoScriptErrors();
    }

    [Fact]
    public void FirstTapPaysByRankInCoinsAndGivesExperience()
    {
        RoomWith(11);
        Run("tap cat011(Clone)");
        // Cat 11's first tap pays 80 as one 50-coin and three 10-coin children: 50 + 3 × 10.
        Assert.Equal(80, Money);
        Assert.Equal("80", TextOf("Bar/MoneyLabel"));
        Transform cat = Find("cat011(Clone)").transform;
        Assert.Single(cat.Cast<Transform>(), t => t.name == "money50(Clone)");
        Assert.Equal(3, cat.Cast<Transform>().Count(t => t.name == "money10(Clone)"));
        // The bar now shows the tapped cat: 10 experience of the 30 needed at level 1.
        Assert.Equal("10", TextOf("Bar/CatExp"));
        Assert.Equal("1", TextOf("Bar/CatLevel"));
        Assert.Equal("/30", TextOf("Bar/CatExpLimit"));
        Assert.Equal("cat011", SaveData.GetString("NowTappedCat", ""));
        Assert.True(StatusManager.instance.getTutorial2_1Flag());
        Assert.True(StatusManager.instance.getFirstCatTapFlag());
        Run("tap cat011(Clone)");
        Assert.Equal(80, Money);
        NoScriptErrors();
    }

    [Fact]
    public void FirstTapPaysTwentyMoreALevelAndTwiceOnAMoneyUp()
    {
        // Level 3 is saved before RoomWith restarts, so cat 1 pays 140 + 2 × 20 = 180.
        StatusManager.instance.setCurrentCatLevel(CatManager.CatTag.Tag_001, 3);
        RoomWith(1);
        Run("tap cat001(Clone)");
        Assert.Equal(140 + 40, Money);
        RoomWith(2);
        // The flag is set after the restart, in this run. Money carries over: 180 from cat 1 plus
        // 280, twice cat 2's level-1 pay of 140.
        StatusManager.instance.setMoney_UpFlag();
        Run("tap cat002(Clone)");
        Assert.Equal(180 + 280, Money);
        Assert.Equal(2, Find("cat002(Clone)").transform.Cast<Transform>().Count(t => t.name == "money100(Clone)"));
    }

    [Fact]
    public void TapAnimationsMoveTurnOrScaleTheCatAndEndWhereTheTweenSays()
    {
        RoomWith(1, 2, 3, 4);
        Vector3 jumpFrom = Where("cat004(Clone)");
        // After 0.2 s each tween is mid-way: cat 1 punched in scale, cat 2 turned 20–60°, cat 3
        // shrinking, and cat 4 more than 0.2 up.
        Run("tap cat001(Clone)", "tap cat002(Clone)", "tap cat003(Clone)", "tap cat004(Clone)", "wait 0.2");
        Assert.NotEqual(1f, Find("cat001(Clone)").transform.localScale.x);
        Assert.InRange(Find("cat002(Clone)").transform.localEulerAngles.z, 20f, 60f);
        Assert.InRange(Find("cat003(Clone)").transform.localScale.x, 0.7f, 0.95f);
        Assert.True(Where("cat004(Clone)").y > jumpFrom.y + 0.2f);
        // Two seconds on, each tween has ended. Cat 1 is back at scale 1, cat 2 at 0°, cat 3
        // flipped to x scale −1 and cat 4 at its start height, and cat 1 keeps no iTween.
        Run("wait 2");
        Assert.Equal(Vector3.one, Find("cat001(Clone)").transform.localScale);
        Assert.Equal(0f, Find("cat002(Clone)").transform.localEulerAngles.z, 3);
        Assert.Equal(-1f, Find("cat003(Clone)").transform.localScale.x);
        Assert.Equal(jumpFrom.y, Where("cat004(Clone)").y, 4);
        Assert.Null(Find("cat001(Clone)").GetComponent<iTween>());
        NoScriptErrors();
    }

    [Fact]
    public void ThirtyExperienceBringsTheLevelUpPopUp()
    {
        // 25 saved experience plus the tap's 10 passes the 30 limit. Cat 11 rises to level 2, and
        // its pay goes from 80 to 100.
        StatusManager.instance.setCurrentCatExp(CatManager.CatTag.Tag_011, 25);
        RoomWith(11);
        Run("tap cat011(Clone)", "wait 0.1");
        Assert.Equal(2, StatusManager.instance.getCurrentCatLevel(CatManager.CatTag.Tag_011));
        Assert.Equal("2", TextOf("LevelUpText"));
        Assert.Equal("80→100", TextOf("MoneyUpText"));
        Assert.Contains("[sound] levelup", log);
        Assert.False(Get<Button>("LevelUpButton(Clone)").enabled);
        // A disabled Button fails isActiveAndEnabled and ignores this tap. After a second the
        // button takes the tap and the pop-up goes.
        Run("tap LevelUpButton(Clone)");
        Assert.NotNull(Find("LevelUpButton(Clone)"));
        Run("wait 1", "tap LevelUpButton(Clone)", "wait 0.1");
        Assert.Null(Find("LevelUpButton(Clone)"));
        NoScriptErrors();
    }

    [Fact]
    public void ADroppedItemIsThrownHeldLiftedAndRemoved()
    {
        // Taps cats in turn until one drops an item as its child. Across item tags 1–6, exactly
        // one count then stands at 1.
        RoomWith(Enumerable.Range(1, 11).ToArray());
        GameObject item = null;
        foreach (CatTapController cat in Cats())
        {
            Run("tap " + cat.name);
            ItemDropController drop = cat.GetComponentInChildren<ItemDropController>();
            if (drop != null) { item = drop.gameObject; break; }
        }
        Assert.NotNull(item);
        Assert.Equal(1, Enumerable.Range(1, 6).Sum(i => StatusManager.instance.getCurrentItem((StatusManager.ItemTag)i)));
        Vector3 start = item.transform.position;
        Rigidbody2D rb = item.GetComponent<Rigidbody2D>();
        // The drop's timeline in steps of 0.4–0.5 s: thrown up, held kinematic at zero vertical
        // speed, lifted again, then destroyed.
        Run("wait 0.4");
        Assert.True(item.transform.position.y > start.y);
        Run("wait 0.5");
        Assert.True(rb.isKinematic);
        Assert.Equal(0f, rb.velocity.y);
        Run("wait 0.5");
        Assert.False(rb.isKinematic);
        Assert.True(rb.velocity.y > 0);
        Run("wait 0.5");
        // Uses UnityEngine.Object's ==, so a destroyed object counts as null; Assert.Null checks
        // only the reference.
        Assert.True(item == null);
        NoScriptErrors();
    }

    [Fact]
    public void LaterTapsOpenBubblesWithTheCatsLinesAndTheFixedLines()
    {
        RoomWith(Enumerable.Range(1, 11).ToArray());
        // One cat at Location1–3 and one beyond. Their slot numbers pick the Hukidashi bubble and
        // the dialogue text to read.
        CatTapController near = Cats().First(c => c.ltype <= CatTapController.LocationType.Location3);
        CatTapController far = Cats().First(c => c.ltype > CatTapController.LocationType.Location3);
        int slot = (int)near.ltype, farSlot = (int)far.ltype;
        int mark = log.Count;
        // Five taps on the near cat log exactly one mew sound, and its bubble opens with a line.
        for (int i = 0; i < 5; i++) Run("tap " + near.name);
        Assert.True(Active("Hukidashi" + slot));
        Assert.NotEqual("", Get<CatReactionController>("CatReaction").dialogueText[slot].text);
        Assert.Single(LogSince(mark), l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\[sound\] mew\d+$"));
        Run("wait 5.1");
        Assert.False(Active("Hukidashi" + slot));
        // By the 100th tap the cat shows a fixed closing line, and by the 511th a second fixed
        // line.
        for (int i = 5; i < 100; i++) Run("tap " + near.name);
        Assert.Equal("今回のおしゃべりはおしまいにゃ〜また今度おしゃべりするにゃ♪", Get<CatReactionController>("CatReaction").dialogueText[slot].text);
        for (int i = 100; i < 511; i++) Run("tap " + near.name);
        Assert.Equal("もう本当に本当になにもないのにゃ〜！ありがとにゃ〜！", Get<CatReactionController>("CatReaction").dialogueText[slot].text);
        // A cat beyond Location3 opens no bubble.
        for (int i = 0; i < 5; i++) Run("tap " + far.name);
        Assert.False(Active("Hukidashi" + farSlot));
        NoScriptErrors();
    }

    [Fact]
    public void TappingThePlatesFillsThemAndSavesTheTime()
    {
        Run("tap Karikari");
        // One tap fills all three plates, sets the fill flag and saves the fill time as text,
        // parsed here to within 5 s of now.
        Assert.All(new[] { "Plate0", "Plate1", "Plate2" }, p => Assert.Equal("karikari_2", Get<SpriteRenderer>(p).sprite.name));
        Assert.True(StatusManager.instance.getKariFlag());
        Assert.True(Math.Abs((DateTime.Now - DateTime.Parse(PlayerPrefs.GetString("kariSetTime"))).TotalSeconds) < 5);
        Assert.Contains("[sound] karikari", log);
        // Tutorial2_2 opens on a fill only after Tutorial2OK is tapped, and no longer opens once
        // Tutorial2_2OK is tapped.
        Assert.False(Active("Tutorial2_2"));
        Run("tap Tutorial2OK", "tap Karikari");
        Assert.True(Active("Tutorial2_2"));
        Run("tap Tutorial2_2OK", "tap Karikari");
        Assert.False(Active("Tutorial2_2"));
        NoScriptErrors();
    }

    [Fact]
    public void AtTheEndOfTheTimerTheCatsChange()
    {
        RoomWith(Enumerable.Range(1, 30).ToArray());
        Run("tap Karikari", "wait 0.1");
        // Just after filling, the countdown reads 14:5x of its 15 minutes.
        Assert.StartsWith("次のねこまで 14:5", TextOf("TimerText"));
        List<CatTapController> before = Cats();
        // The timer runs on the device's clock: the plates were filled 15 minutes ago.
        PlayerPrefs.SetString("kariSetTime", DateTime.Now.AddSeconds(-901).ToString());
        // 901 s is one past 15 minutes. The next frame ends the timer, empties the plates and
        // destroys the old cats, builds 9–11 new ones behind the loading image, and sets the timer
        // text to a single space.
        Run("wait 0.1");
        Assert.False(StatusManager.instance.getKariFlag());
        Assert.True(Active("LoadingImage"));
        Assert.Equal(" ", TextOf("TimerText"));
        Assert.All(before, c => Assert.True(c == null));
        Assert.InRange(Cats().Count, 9, 11);
        Assert.Equal("karikari_0", Get<SpriteRenderer>("Plate0").sprite.name);
        // After 1.2 s the loading image is gone and the money-up flag is off, and any MoneyUp left
        // on screen sits at scale 1.
        Run("wait 1.2");
        Assert.False(Active("LoadingImage"));
        Assert.False(StatusManager.instance.getMoney_UpFlag());
        if (Active("MoneyUp")) Assert.Equal(1f, Find("MoneyUp").transform.localScale.x, 3);
        NoScriptErrors();
    }

    [Fact]
    public void BackFromTheBackgroundAfterEightMinutesTheRoomReloads()
    {
        RoomWith(Enumerable.Range(1, 15).ToArray());
        List<CatTapController> before = Cats();
        Run("tap Karikari");
        GameObject room = Find("CatController"), loading = Find("LoadingImage");
        // 300 s is under eight minutes, so pause and resume keep the room. 481 s is past 480, so
        // resuming reloads it.
        PlayerPrefs.SetString("kariSetTime", DateTime.Now.AddSeconds(-300).ToString());
        Run("pause", "resume");
        Assert.True(room != null);
        PlayerPrefs.SetString("kariSetTime", DateTime.Now.AddSeconds(-481).ToString());
        Run("pause", "resume");
        Assert.Contains("復帰", log);
        Assert.True(loading.activeSelf);
        // The old CatController compares equal to null, and a new one is found, so the room was
        // rebuilt.
        Assert.True(room == null);
        Assert.NotNull(Find("CatController"));
        Run("wait 0.1");
        Assert.All(before, c => Assert.True(c == null));
        Assert.InRange(Cats().Count, 9, 11);
        NoScriptErrors();
    }

    [Fact]
    public void TheTappedCatsImageOpensItsSeriesPicture()
    {
        RoomWith(7);
        // Tapping cat 7 shows its sprite with minizukan0. Tapping that image opens Picture2,
        // disables the button and swaps in the clear sprite.
        Run("tap cat007(Clone)");
        Assert.Equal("cat007", Get<Image>("TappedCatImage").sprite.name);
        Assert.Equal("minizukan0", Get<Image>("MinizukanImage").sprite.name);
        Run("tap TappedCatImage");
        Assert.True(Active("Picture2"));
        Assert.True(Active("DictionaryDetail"));
        Assert.False(Get<Button>("TappedCatImage").enabled);
        Assert.Equal("clear", Get<Image>("TappedCatImage").sprite.name);
        NoScriptErrors();
    }

    [Fact]
    public void TheFooterSwitchesRoomAndSummon()
    {
        Assert.Equal("footer_to_summon", Get<Image>("SceneSwitchButton").sprite.name);
        // Within the room's first second the footer does nothing, which is why ToSummon waits 1.1
        // s before and after its tap.
        Run("tap SceneSwitchButton");
        Assert.Equal("Room_01", Host.ActiveScene);
        ToSummon();
        Assert.Equal("footer_to_room", Get<Image>("SceneSwitchButton").sprite.name);
        // Back from Summon the tap works at once, since ToSummon already waited 1.1 s after
        // arriving.
        Run("tap SceneSwitchButton");
        Assert.Equal("Room_01", Host.ActiveScene);
        NoScriptErrors();
    }

    [Fact]
    public void ConfigSwitchesSoundShowsTheCreditAndOpensThePages()
    {
        Run("tap ConfigButton");
        Assert.True(Active("Config"));
        Assert.Equal("btn_13", Get<Image>("SoundButton").sprite.name);
        // Sound off sets the listener volume to 0 and swaps the sprite. Sounds are still logged,
        // marked muted.
        Run("tap SoundButton");
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal("btn_14", Get<Image>("SoundButton").sprite.name);
        Run("tap Karikari");
        Assert.Contains("[sound] karikari (muted)", log);
        Run("tap SoundButton");
        Assert.Equal(1f, AudioListener.volume);
        Run("tap CreditButton");
        Assert.True(Active("Credit"));
        Run("tap CreditClose");
        Assert.False(Active("Credit"));
        // The three page buttons log their URLs in this order.
        Run("tap ReviewButton", "tap DevButton", "tap TwitterButton");
        Assert.Equal(new[] { "[OpenURL] https://review.example/android", "[OpenURL] https://developer.example/android", "[OpenURL] https://twitter.example/cats" },
            log.Where(l => l.StartsWith("[OpenURL]")));
        Run("tap ConfigClose");
        Assert.False(Active("Config"));
        NoScriptErrors();
    }

    [Fact]
    public void ShareHidesTheControlsWritesTheScreenshotAndSharesIt()
    {
        Run("tap ShareButton");
        // Controls are hidden through alpha, not deactivated, and the banner is hidden while the
        // screenshot is taken.
        Assert.Equal(0f, Get<Image>("ShareButton").color.a);
        Assert.Equal(0f, Get<Image>("RightYajirushi").color.a);
        Assert.Equal(0f, Get<Text>("TimerText").color.a);
        Assert.Contains("[ads] banner YOUR_ANDROID_BANNER_AD_UNIT_ID hidden", log);
        int mark = log.Count;
        // After 1.1 s the controls are opaque and TimerText is opaque black again. The text, URL
        // and written PNG are shared, and the banner is shown last.
        Run("wait 1.1");
        Assert.Equal(1f, Get<Image>("ShareButton").color.a);
        Assert.Equal(1f, Get<Image>("LeftYajirushi").color.a);
        Assert.Equal(new Color(0, 0, 0, 1), Get<Text>("TimerText").color);
        List<string> shared = LogSince(mark);
        Assert.Contains("[share] text: #ねこねこ大江戸図鑑", shared);
        Assert.Contains("[share] url: https://share.example/android", shared);
        Assert.Contains(shared, l => l.StartsWith("[share] image: ") && l.EndsWith("necoe_image.png (exists)"));
        Assert.Equal("[ads] banner YOUR_ANDROID_BANNER_AD_UNIT_ID shown", shared.Last());
        NoScriptErrors();
    }

    [Fact]
    public void AnInterstitialIsShownAndReloadedAndTheFailedPanelOpensAndCloses()
    {
        int mark = log.Count;
        // One tap logs the interstitial shown and closed, destroyed, and loaded again, in that
        // order.
        Run("tap AdButton");
        Assert.Equal(new[] {
            "[ads] interstitial YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID shown, closed",
            "[ads] interstitial YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID destroyed",
            "[ads] interstitial YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID loaded" }, LogSince(mark).Where(l => l.StartsWith("[ads]")));
        Run("tap AdFailedButton");
        Assert.True(Active("AdFailedPanelChild"));
        Run("tap AdFailedClose");
        Assert.False(Active("AdFailedPanelChild"));
        NoScriptErrors();
    }

    [Fact]
    public void TheDebugMenuFillsShowsAndResets()
    {
        Run("tap DebugComp");
        // DebugComp fills the list to 199 cats, and showCatList's second log line lists them from
        // Tag_001.
        Assert.Equal(199, CatManager.instance.getCatsList().Count);
        int mark = log.Count;
        Run("tap showCatList");
        Assert.StartsWith("Tag_001, Tag_002, ", LogSince(mark)[1]);
        Run("tap showAllStatus");
        Assert.Contains("Tag_200, Tag_201, Tag_202, Tag_203, Tag_204, Tag_205", log);
        // increaseMoney adds 100 and increaseItems one ItemTag_006, and the two resets bring both
        // back to 0.
        Run("tap increaseMoney", "tap increaseItems");
        Assert.Equal(100, Money);
        Assert.Equal(1, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_006));
        Run("tap resetItems", "tap resetMoney");
        Assert.Equal(0, Money + StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_006));
        Run("tap Tutorial2OK", "tap Tutorial2On");
        Assert.False(StatusManager.instance.getTutorial2Flag());
        // allReset empties the cats, clears the fill flag and sets latist_picture to 41. It stores
        // kariSetTime as an empty string, since the "unset" default is not returned.
        Run("tap Karikari", "tap allReset");
        Assert.Empty(CatManager.instance.getCatsList());
        Assert.False(StatusManager.instance.getKariFlag());
        Assert.Equal(41, SaveData.GetInt("latist_picture", 0));
        Assert.Equal("", PlayerPrefs.GetString("kariSetTime", "unset"));
        NoScriptErrors();
    }

    [Fact]
    public void TheSmallParts()
    {
        // NekoScript: from where the scene puts it, a hop of 1.5 that comes back down.
        float top = float.MinValue, bottom = float.MaxValue;
        // Host.Frame steps one frame at a time. Keeping the extremes makes the result independent
        // of where in the hop the 200 frames stop.
        for (int i = 0; i < 200; i++) { Host.Frame(); top = Math.Max(top, Where("Neko").y); bottom = Math.Min(bottom, Where("Neko").y); }
        Assert.Equal(-2f, top, 2);
        Assert.Equal(-3.5f, bottom, 2);
        // CameraController: the full screen for its 1920 x 1080 target, bars for a taller one.
        Assert.Equal(new Rect(0, 0, 1, 1), Get<Camera>("Main Camera").rect);
        GameObject tall = new GameObject("TallCamera");
        // Kept inactive while the components are added, so the aspects are set before activation.
        // The rect is read straight after SetActive(true), with no frame run.
        tall.SetActive(false);
        tall.AddComponent<Camera>();
        CameraController cc = tall.AddComponent<CameraController>();
        cc.x_aspect = 1080; cc.y_aspect = 1920;
        tall.SetActive(true);
        // If the screen matches the 1920 × 1080 target, as the main camera's full rect shows, the
        // 1080 × 1920 target takes 0.5625 / 1.7778 ≈ 0.3164 of the width, so x = (1 − 0.3164) / 2
        // ≈ 0.3418.
        Assert.Equal(0.3418f, tall.GetComponent<Camera>().rect.x, 3);
        // CircleButton takes taps only within its radius.
        Run("tap ConfigButton 300 300");
        Assert.False(Active("Config"));
        Run("tap ConfigButton");
        Assert.True(Active("Config"));
        // Its radius is in its own units: scaled by two, it takes a tap 75 px off its pivot.
        Run("tap ConfigClose");
        Find("ConfigButton").transform.localScale = new Vector3(2, 2, 1);
        Vector3 config = Where("ConfigButton");
        Run("tap ConfigButton " + (config.x + 75) + " " + config.y);
        Assert.True(Active("Config"));
        // InvisibleGraphic takes the swipe but draws nothing; DragController hears it.
        Assert.Equal(0, Get<InvisibleGraphic>("DragArea").BuildMesh());
        Assert.Equal(4, Get<Image>("Config").BuildMesh());
        Run("drag DragArea 100 600");
        Assert.Contains(log, l => l.StartsWith("スワイプされたよ"));
        // Touch logs what a tap hits.
        int mark = log.Count;
        Run("tap Karikari");
        List<string> tap = LogSince(mark);
        // The hit object's name is logged on the line after "TouchedName=".
        Assert.Equal("Karikari", tap[tap.IndexOf("TouchedName=") + 1]);
        NoScriptErrors();
    }
}
