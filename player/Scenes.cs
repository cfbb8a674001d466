/*
 * Builds in code the objects that the game scripts expect to find. Register first hands Assets to
 * Host to fill the resource table, then registers one builder per scene for Host to run when that
 * scene loads. Room and Summon both start from Shared, which makes the manager singletons, the
 * camera, the status bar, the footer and the picture book, and returns them in a Common so each
 * scene can wire its own controllers to them. Buttons get persistent listeners, stored as a target
 * plus a method name, the way a saved scene's onClick holds them. Blank caches one placeholder
 * Sprite per name, so objects asking for the same name share one instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// What the Unity editor held, built in code: the scenes Title, Room_01 and Summon and the Resources
/// assets (prefabs, blank placeholder sprites). Only the objects that the scripts look up by name or
/// hold in inspector fields, and a named Button for each handler that a scene button calls.
/// </summary>
public static class Scenes
{
    /// <summary>First cat number of each picture-book series 0..40 (as CompleteManager groups them).</summary>
    static readonly int[] seriesStart = { 1, 2, 3, 27, 30, 33, 34, 53, 73, 89, 93, 99, 104, 114, 123, 128, 133, 136, 139, 141,
        144, 146, 149, 152, 153, 154, 155, 156, 159, 160, 161, 162, 163, 165, 166, 167, 201, 202, 203, 204, 205, 206 };
    /// <summary>
    /// Blank's cache, keyed by sprite name. It is static, so it outlives scene loads, and a rebuilt
    /// scene gets the same Sprite objects again.
    /// </summary>
    static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

    public static void Register()
    {
        Host.BuildAssets(Assets);
        // Title's builder makes only the LoadRoomScene object; its script moves the game on to
        // Room_01.
        Host.RegisterScene("Title", () => new GameObject("LoadRoomScene").AddComponent<LoadRoomScene>());
        Host.RegisterScene("Room_01", Room);
        Host.RegisterScene("Summon", Summon);
    }

    // ---------- building blocks
    static Sprite Blank(string name)
    {
        Sprite s;
        // TryGetValue misses only the first time a name is seen. For example, the prefab cat001
        // and the picture-book image catdic001 both ask for "cat001" and get the one Sprite.
        if (!sprites.TryGetValue(name, out s)) sprites[name] = s = new Sprite(name);
        return s;
    }

    static GameObject Obj(string name, Transform parent, float x = 0, float y = 0)
    {
        GameObject go = new GameObject(name);
        // With worldPositionStays false the object keeps its local values relative to the parent;
        // a null parent leaves it at the scene root.
        if (parent != null) go.transform.SetParent(parent, false);
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    static GameObject Ui(string name, Transform parent, float x = 0, float y = 0)
    {
        // Same as Obj, but the object has a RectTransform from the start, which the UI components
        // added to it later need.
        GameObject go = new GameObject(name, typeof(RectTransform));
        if (parent != null) go.transform.SetParent(parent, false);
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    /// <summary>
    /// Deactivates the object and returns it, so it can wrap a builder call inline; the object
    /// stays hidden until a script or a button calls SetActive(true).
    /// </summary>
    static GameObject Hidden(GameObject go) { go.SetActive(false); return go; }

    static SpriteRenderer SpriteObj(string name, Transform parent, string sprite, float x = 0, float y = 0)
    {
        SpriteRenderer sr = Obj(name, parent, x, y).AddComponent<SpriteRenderer>();
        sr.sprite = Blank(sprite);
        return sr;
    }

    static Image Img(string name, Transform parent, float x = 0, float y = 0, string sprite = null)
    {
        Image img = Ui(name, parent, x, y).AddComponent<Image>();
        // With no sprite name given, the placeholder is named after the object; for example,
        // Img("Byobu", ...) gets the sprite Byobu.
        img.sprite = Blank(sprite ?? name);
        return img;
    }

    static Text Label(string name, Transform parent, float x = 0, float y = 0, string text = "")
    {
        Text t = Ui(name, parent, x, y).AddComponent<Text>();
        t.text = text;
        return t;
    }

    /// <summary>A button whose onClick calls target.method, as a scene's persistent call does.</summary>
    static Button Btn(string name, Transform parent, Object target, string method, object argument = null)
    {
        // Built on Img, so every button carries an Image as its graphic.
        Button b = Img(name, parent).gameObject.AddComponent<Button>();
        // The optional argument is stored with the call, as with Panel's SetActive(false).
        b.onClick.AddPersistentListener(target, method, argument);
        return b;
    }

    static AudioSource Audio(GameObject go, string clip)
    {
        AudioSource a = go.AddComponent<AudioSource>();
        // Each call makes a new AudioClip; clips are not cached the way sprites are.
        a.clip = new AudioClip(clip);
        return a;
    }

    /// <summary>A panel that its OK or close button hides, after the given calls.</summary>
    static GameObject Panel(string name, Transform parent, string button, params object[] calls)
    {
        // The panel starts hidden, and its button's own listener calls SetActive(false) on the
        // panel.
        GameObject panel = Hidden(Img(name, parent).gameObject);
        Button b = Btn(button, panel.transform, panel, "SetActive", false);
        // The extra calls are read two at a time, as a target and a method name; for example,
        // (s.status, "setTutorial1_1Flag") adds one listener.
        for (int i = 0; i < calls.Length; i += 2) b.onClick.AddPersistentListener((Object)calls[i], (string)calls[i + 1]);
        return panel;
    }

    static void SetField(object target, string field, object value)
    {
        // Reflection reaches non-public fields too. If the type has no field of that name,
        // GetField returns null and SetValue throws NullReferenceException.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    // ---------- Resources
    static void Assets()
    {
        foreach (string s in new[] { "btn_13", "btn_14", "catcometicket", "clear", "karikari_0", "karikari_2", "minizukan0" })
            Host.RegisterResource("Sprites/" + s, Blank(s));
        // All five materials sprites go under the single path Sprites/materials, told apart only
        // by name. CatDicDetailController asks UsefulFunc.SlicedSpriteLoad for that path plus a
        // materials_N name.
        for (int i = 0; i <= 4; i++) Host.RegisterResource("Sprites/materials", Blank("materials_" + i));

        foreach (string name in new[] { "money1", "money10", "money50", "money100", "money500", "money1000", "Coin", "CloseFrameImage",
            "Star0", "Star1", "Star2", "Star3", "Star4", "balloon", "balloon2", "CatTapParticle" })
            Host.RegisterResource("Prefabs/" + name, SpriteObj(name, null, name).gameObject);
        foreach (string name in new[] { "NewImage", "NewImageForPic", "CompleteMedal" })
            Host.RegisterResource("Prefabs/" + name, Img(name, null).gameObject);

        Dictionary<string, GameObject> items = new Dictionary<string, GameObject>();
        // The six drop items share one setup: the tag dropped, a Rigidbody2D and an
        // ItemDropController. They are also kept in items, so every cat prefab below points at
        // these same instances.
        foreach (string name in new[] { "itemBall", "itemRibbon", "itemKimono", "itemFish", "itemBell", "itemTicket" })
        {
            GameObject item = SpriteObj(name, null, name).gameObject;
            item.tag = "dropped";
            item.AddComponent<Rigidbody2D>();
            item.AddComponent<ItemDropController>();
            items[name] = item;
            Host.RegisterResource("Prefabs/" + name, item);
        }

        GameObject levelUp = Img("LevelUpButton", null).gameObject;
        LevelUpController luc = levelUp.AddComponent<LevelUpController>();
        luc.timer = 1f;
        // The level-up prefab closes through its own Button, which calls CloseLevelUpWindow on the
        // attached LevelUpController; its two labels sit 40 above and 40 below its centre.
        levelUp.AddComponent<Button>().onClick.AddPersistentListener(luc, "CloseLevelUpWindow");
        Label("LevelUpText", levelUp.transform, 0, 40);
        Label("MoneyUpText", levelUp.transform, 0, -40);
        Host.RegisterResource("Prefabs/LevelUpButton", levelUp);

        GameObject info = Img("ItemInfoPanel", null).gameObject;
        DestroyThisObject destroy = info.AddComponent<DestroyThisObject>();
        // The close button calls DestoyThis on the panel's DestroyThisObject and also carries a
        // ButtonClose.
        Btn("ItemInfoClose", info.transform, destroy, "DestoyThis").gameObject.AddComponent<ButtonClose>();
        Host.RegisterResource("Prefabs/ItemInfoPanel", info);

        // A cat's rank comes from CatManager's rank lists (a component of this asset, never awake).
        CatManager ranks = new GameObject("CatManager").AddComponent<CatManager>();
        // Array index r is the rank list number minus one, so r feeds straight into the CatRank
        // cast below.
        List<int>[] rankLists = { ranks.Rank1CatsList, ranks.Rank2CatsList, ranks.Rank3CatsList, ranks.Rank4CatsList, ranks.Rank5CatsList };
        // Cat prefabs cat001 to cat205, zero-padded to three digits; CatDicDetailController loads
        // them by the same name form.
        for (int id = 1; id <= 205; id++)
        {
            string name = "cat" + id.ToString("D3");
            GameObject cat = SpriteObj(name, null, name).gameObject;
            cat.AddComponent<BoxCollider2D>();
            Audio(cat, "tap");
            CatTapController c = cat.AddComponent<CatTapController>();
            // Every list is checked and the last list containing id wins; an id found in none
            // keeps the field's default rank.
            for (int r = 0; r < 5; r++) if (rankLists[r].Contains(id)) c.catRank = (CatTapController.CatRank)r;
            // The animation type cycles through four values by id: cats 1 and 5 get 0, and cat 6
            // gets 1.
            c.animeType = (CatTapController.AnimeType)((id - 1) % 4);
            c.audioClip1 = new AudioClip("cat_tap");
            // balloon, balloon2 and CatTapParticle were registered earlier in this method, so
            // these loads run after them.
            c.balloon = (GameObject)Resources.Load("Prefabs/balloon");
            c.balloon2 = (GameObject)Resources.Load("Prefabs/balloon2");
            c.baloonPosX = 1;
            c.baloonPosY = 1;
            c.moneyPosY = 0.5f;
            c.itemBall = items["itemBall"]; c.itemRibbon = items["itemRibbon"]; c.itemKimono = items["itemKimono"];
            c.itemFish = items["itemFish"]; c.itemBell = items["itemBell"]; c.itemTicket = items["itemTicket"];
            // Each cat gets all twelve LocationType values, 0 to 11, in order.
            for (int l = 0; l < 12; l++) c.locationList.Add((CatTapController.LocationType)l);
            c.CatTapParticle = (GameObject)Resources.Load("Prefabs/CatTapParticle");
            Host.RegisterResource("Prefabs/" + name, cat);
        }
    }

    // ---------- what both game scenes hold
    class Common
    {
        /// <summary>
        /// Objects built by Shared that the scene builders wire into their own controllers;
        /// pictures holds the 41 picture-book pages, indexed by series number.
        /// </summary>
        public GameObject camera, ui, ad, footerButton, dictionary, contents, detailClose;
        public DictionaryController book;
        public GameObject[] pictures = new GameObject[41];
        public BarController bar;
        public StatusManager status;
        public EventSystem events;
    }

    static Common Shared()
    {
        Common s = new Common();
        s.status = new GameObject("StatusManager").AddComponent<StatusManager>();
        // Each manager singleton gets its own plain object, named after its type, with no fields
        // set.
        foreach (Type t in new[] { typeof(CatManager), typeof(ItemManager), typeof(UsefulFunc), typeof(GameController) })
            new GameObject(t.Name).AddComponent(t);
        s.events = new GameObject("EventSystem").AddComponent<EventSystem>();
        s.camera = Obj("Main Camera", null, 0, 0);
        // The camera sits at z -10, in front of the sprites, which are built at z 0.
        s.camera.transform.position = new Vector3(0, 0, -10);
        s.camera.tag = "MainCamera";
        s.camera.AddComponent<Camera>();
        CameraController cc = s.camera.AddComponent<CameraController>();
        // A 1920 by 1080 reference size; the UI root below sits at its centre, 960 by 540.
        cc.x_aspect = 1920;
        cc.y_aspect = 1080;
        s.camera.AddComponent<Touch>();
        s.ad = new GameObject("AdController");
        s.ad.AddComponent<AdmobController>();

        s.ui = Ui("UI", null, 960, 540);
        Transform ui = s.ui.transform;
        GameObject bar = Ui("Bar", ui, 0, 480);
        s.bar = bar.AddComponent<BarController>();
        s.bar.MoneyLabel = Label("MoneyLabel", bar.transform, -600).gameObject;
        s.bar.CatLevel = Label("CatLevel", bar.transform, 0).gameObject;
        s.bar.CatExp = Label("CatExp", bar.transform, 200).gameObject;
        s.bar.CatExpLimit = Label("CatExpLimit", bar.transform, 260).gameObject;

        GameObject footer = Ui("Footer", ui, 0, -480);
        FooterController fc = footer.AddComponent<FooterController>();
        fc.toSummon = Blank("footer_to_summon");
        fc.toRoom = Blank("footer_to_room");
        fc.timer = 1f;
        // The switch button is stored both on FooterController and in Common; Summon takes the
        // button's parent as its footer.
        fc.SceneSwitchButton = s.footerButton = Btn("SceneSwitchButton", footer.transform, fc, "SceneLoad").gameObject;
        // The switch button starts disabled, so taps on it do nothing until a script enables it.
        s.footerButton.GetComponent<Button>().enabled = false;

        Book(s);
        return s;
    }

    /// <summary>The picture book: list of 41 series nodes, the detail with its pictures and cat images.</summary>
    static void Book(Common s)
    {
        s.dictionary = Ui("Dictionary", s.ui.transform);
        DictionaryController dc = s.book = s.dictionary.AddComponent<DictionaryController>();
        dc.Dictionary = s.dictionary;
        GameObject list = dc.DictionaryList = Img("DictionaryList", s.dictionary.transform).gameObject;
        GameObject detail = dc.DictionaryDetail = Img("DictionaryDetail", s.dictionary.transform).gameObject;
        GameObject pictures = dc.Pictures = Ui("Pictures", s.dictionary.transform);
        s.contents = Ui("Contents", list.transform, 0, 400);
        CatCountController counter = list.AddComponent<CatCountController>();
        // One count label per series, filled by index in the loop below.
        counter.catCountText = new Text[41];
        list.AddComponent<CompleteManager>();
        Btn("CloseDictionaryList", list.transform, dc, "CloseDictionaryList");

        // seriesStart has 42 entries, one more than the 41 series, so seriesStart[i + 1] stays in
        // range. For example, series 2 runs from 3 up to 26, so Picture2 gets 24 images, catdic003
        // to catdic026.
        for (int i = 0; i <= 40; i++)
        {
            // Each page is stored in both Common.pictures and the controller's Picture array, at
            // the same index.
            GameObject picture = s.pictures[i] = dc.Picture[i] = Img("Picture" + i, pictures.transform).gameObject;
            picture.AddComponent<CloseCatDicDetail>();
            for (int id = seriesStart[i]; id < seriesStart[i + 1]; id++)
                Img("catdic" + id.ToString("D3"), picture.transform, 0, 0, "cat" + id.ToString("D3"));
            Btn("PictureClose" + i, picture.transform, picture.GetComponent<CloseCatDicDetail>(), "CloseDictionaryDetail");

            // Nodes step 120 downward inside Contents; for example, node 3 sits at y -360.
            GameObject node = Img("DicListNode_" + i, s.contents.transform, 0, -120 * i).gameObject;
            DicListNodeController n = node.AddComponent<DicListNodeController>();
            n.Picture = picture;
            n.PictureNo = i;
            // Tapping a node calls openPicture on its DicListNodeController, which holds the page
            // and its number.
            node.AddComponent<Button>().onClick.AddPersistentListener(n, "openPicture");
            Label("Text", node.transform, 0, 0, "series " + i);
            counter.catCountText[i] = Label("Count", node.transform, 200, 0);
        }

        GameObject cd = Ui("CatDicDetail", detail.transform);
        CatDicDetailController c = cd.AddComponent<CatDicDetailController>();
        Audio(cd, "button");
        // The detail labels hang under one background panel, which its close button hides with
        // SetActive(false).
        Transform panel = (c.CatDetailBGPanel = Img("CatDetailBGPanel", cd.transform).gameObject).transform;
        Img("CatDetailImage", panel);
        c.pictureTitle = Label("PictureTitle", panel).gameObject;
        c.catExplain = Label("CatExplain", panel).gameObject;
        c.catLevelText = Label("CatLevelText", panel).gameObject;
        c.catRankTextObj = Label("CatRankText", panel).gameObject;
        c.catGiveMoneyTextObj = Label("CatGiveMoneyText", panel).gameObject;
        c.catNoTextObj = Label("CatNoText", panel).gameObject;
        c.RequiredItem = Img("RequiredItem", panel).gameObject;
        c.CatDicDetailCloseButton = Btn("CatDicDetailCloseButton", panel, panel.gameObject, "SetActive", false).gameObject;
        // This close button is also kept in Common, so the share controllers in both scenes can
        // reach it.
        c.DictionaryDetailCloseButton = s.detailClose = Btn("DictionaryDetailCloseButton", detail.transform, dc, "CloseDictionaryDetail").gameObject;
    }

    // ---------- Room_01
    static void Room()
    {
        // Shared builds the common objects first; everything below attaches to its UI root or its
        // camera.
        Common s = Shared();
        Transform ui = s.ui.transform;
        GameObject levelUpSound = new GameObject("AudioSourceLevelUp");
        Audio(levelUpSound, "levelup");
        new GameObject("Cats");
        // The wandering cat starts at (3, -3.5) with its animation set to jump.
        SpriteObj("Neko", null, "neko", 3, -3.5f).gameObject.AddComponent<NekoScript>().animeType = NekoScript.AnimeType.Jump;

        GameObject loading = Hidden(Img("LoadingImage", ui).gameObject);
        Text timerText = Label("TimerText", ui, 600, 400);
        timerText.color = new Color(0, 0, 0, 1);
        // One tap sets StatusManager's money-up flag and hides the button itself.
        Button moneyUpButton = Btn("MoneyUp", ui, s.status, "setMoney_UpFlag");
        moneyUpButton.onClick.AddPersistentListener(moneyUpButton.gameObject, "SetActive", false);
        GameObject moneyUp = Hidden(moneyUpButton.gameObject);
        // The button starts hidden and at zero scale; CatController receives it below.
        moneyUp.transform.localScale = Vector3.zero;
        Image right = Img("RightYajirushi", ui, 900, 0), left = Img("LeftYajirushi", ui, -900, 0);

        // The panel's OK button both hides the panel and calls StatusManager's cancel flag for
        // this tutorial.
        GameObject tutorial22 = Panel("Tutorial2_2", ui, "Tutorial2_2OK", s.status, "setCanselTutorial2_2Flag");
        GameObject plates = SpriteObj("Karikari", null, "karikari", 0, -4).gameObject;
        plates.AddComponent<BoxCollider2D>();
        KarikariController kc = plates.AddComponent<KarikariController>();
        kc.audioSource = Audio(plates, "karikari");
        kc.Plate = new GameObject[3];
        // Three plates at local x -1, 0 and 1 under Karikari, all starting on the sprite
        // karikari_0.
        for (int i = 0; i < 3; i++) kc.Plate[i] = SpriteObj("Plate" + i, plates.transform, "karikari_0", i - 1, 0).gameObject;
        kc.Tutorial2_2 = tutorial22;

        GameObject reaction = new GameObject("CatReaction");
        CatReactionController rc = reaction.AddComponent<CatReactionController>();
        rc.audioSource = Audio(reaction, "mew");
        rc.mainCamera = s.camera;
        rc.hukidashi = new GameObject[12];
        rc.dialogueText = new Text[12];
        // Twelve speech balloons, each hidden and holding one DialogueText label, paired by index
        // with dialogueText.
        for (int i = 0; i < 12; i++)
        {
            rc.hukidashi[i] = Hidden(SpriteObj("Hukidashi" + i, reaction.transform, "hukidashi").gameObject);
            rc.dialogueText[i] = Label("DialogueText", rc.hukidashi[i].transform);
        }
        rc.mewvoice = new AudioClip[14];
        // Fourteen clips, mew0 to mew13.
        for (int i = 0; i < 14; i++) rc.mewvoice[i] = new AudioClip("mew" + i);

        BackGroundController bg = new GameObject("BackGround").AddComponent<BackGroundController>();
        // The same loading image goes to BackGroundController here and to CatController below.
        bg.loadingImage = loading;
        CatController cats = new GameObject("CatController").AddComponent<CatController>();
        cats.mainCamera = s.camera;
        cats.eventsystem = s.events;
        cats.MoneyUp = moneyUp;
        cats.TimerText = timerText;
        cats.loadingImage = loading;

        Image tapped = Img("TappedCatImage", ui, 700, -300, "clear");
        TappedCatImageController tc = tapped.gameObject.AddComponent<TappedCatImageController>();
        tapped.gameObject.AddComponent<Button>().onClick.AddPersistentListener(tc, "openPicture");
        // The tapped-cat button starts disabled, and its image starts on the clear sprite.
        tapped.GetComponent<Button>().enabled = false;
        tc.MiniZukan = Img("MinizukanImage", ui, 700, -200).gameObject;
        // The mini picture book gets the same 41 pages and the same book objects that
        // DictionaryController holds.
        tc.Picture = s.pictures;
        tc.Picture0 = s.pictures[0];
        tc.Dictionary = s.dictionary;
        tc.Pictures = s.book.Pictures;
        tc.DictionaryDetail = s.book.DictionaryDetail;

        GameObject share = Img("ShareButton", ui, 800, -480).gameObject;
        SocialConnector.SocialController sc = share.AddComponent<SocialConnector.SocialController>();
        share.AddComponent<Button>().onClick.AddPersistentListener(sc, "_share");
        sc.rightYajirushi = right.gameObject;
        sc.leftYajirushi = left.gameObject;
        sc.DicDetailCloseButton = s.detailClose;
        sc.TimerText = timerText.gameObject;
        sc.AdmobController = s.ad;

        GameObject config = Hidden(Img("Config", ui).gameObject);
        CofigController cfg = config.AddComponent<CofigController>();
        // The config button is a CircleButton that opens the config panel directly; ConfigClose
        // hides the panel again.
        Img("ConfigButton", ui, -860, 440).gameObject.AddComponent<CircleButton>().onClick.AddPersistentListener(config, "SetActive", true);
        cfg.mainCamera = s.camera;
        cfg.SoundOnOffImage = Btn("SoundButton", config.transform, cfg, "SEOnOff").GetComponent<Image>();
        cfg.Credit = Hidden(Img("Credit", config.transform).gameObject);
        Btn("CreditClose", cfg.Credit.transform, cfg, "CloseCredit");
        Btn("CreditButton", config.transform, cfg, "OpenCredit");
        Btn("ReviewButton", config.transform, cfg, "GoToReview");
        Btn("DevButton", config.transform, cfg, "GoToDevPage");
        Btn("TwitterButton", config.transform, cfg, "GoToTwitter");
        Btn("ConfigClose", config.transform, config, "SetActive", false);
        // These fields are filled through SetField, which also reaches non-public fields.
        SetField(cfg, "androidURL", "https://review.example/android");
        SetField(cfg, "iosURL", "https://review.example/ios");
        SetField(cfg, "androidDevelopperURL", "https://developer.example/android");
        SetField(cfg, "iosDevelopperURL", "https://developer.example/ios");
        SetField(cfg, "TwitterURL", "https://twitter.example/cats");

        Btn("AdButton", ui, s.ad.GetComponent<AdmobController>(), "interstitialShow");
        GameObject adFailed = Ui("AdFailedPanel", ui);
        AdFailedPanelController afc = adFailed.AddComponent<AdFailedPanelController>();
        // The panel's root stays active while its child starts hidden; opening and closing go
        // through AdFailedPanelController.
        afc.AdFailedPanelChild = Hidden(Img("AdFailedPanelChild", adFailed.transform).gameObject);
        Btn("AdFailedClose", afc.AdFailedPanelChild.transform, afc, "closeThis");
        Btn("AdFailedButton", ui, afc, "openAdFailedPanel");

        GameObject drag = Ui("DragArea", ui);
        drag.AddComponent<InvisibleGraphic>();
        drag.AddComponent<DragController>();

        Button tutorial2 = Btn("Tutorial2OK", ui, s.status, "setTutorial2Flag");
        // One tap on Tutorial2OK calls both StatusManager tutorial setters.
        tutorial2.onClick.AddPersistentListener(s.status, "setTutorial2_2Flag");

        GameObject menu = Btn("DictionaryButton", ui, s.book, "OpenDictionaryList").gameObject;
        // In Room_01 the new-items icon sits on the dictionary menu button, which CatController
        // also holds.
        s.book.NewIconForMenu = Img("NewIconForMenu", menu.transform).gameObject;
        cats.Menu = menu;

        GameObject debug = Ui("DebugMenu", ui);
        ForDebug fd = debug.AddComponent<ForDebug>();
        // One debug button per public instance method declared on ForDebug itself, with inherited
        // methods excluded; each button is named after its method and calls it with no argument.
        foreach (MethodInfo m in typeof(ForDebug).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            Btn(m.Name, debug.transform, fd, m.Name);
        Btn("loadingDebug", debug.transform, bg, "loadingDebug");
    }

    // ---------- Summon
    static void Summon()
    {
        Common s = Shared();
        Transform ui = s.ui.transform;
        GameObject frame = SpriteObj("Frame", null, "frame").gameObject;
        frame.AddComponent<BoxCollider2D>();
        FrameController fr = frame.AddComponent<FrameController>();
        // The frame is a sprite with a BoxCollider2D, and its controller's timer starts at 1
        // second.
        fr.timer = 1f;

        GameObject summon = Ui("Summon", ui);
        SummonButtonController sb = summon.AddComponent<SummonButtonController>();
        sb.audioSource = Audio(summon, "summon");
        sb.summing = new AudioClip("summoning");
        sb.summonHavingCat = new AudioClip("summon_known_cat");
        sb.summonNewCat = new AudioClip("summon_new_cat");
        sb.summonBtn = new AudioClip("summon_button");
        sb.putMoney = new AudioClip("put_money");
        sb.frame = frame;
        sb.MoneyLabel = s.bar.MoneyLabel;
        // The footer object is found as the parent of the switch button that Shared made.
        sb.Footer = s.footerButton.transform.parent.gameObject;
        sb.SummonButton = Btn("SummonButton", summon.transform, sb, "OnClick").gameObject;
        sb.SummonButtonCant = Hidden(Img("SummonButtonCant", summon.transform).gameObject);
        sb.SummonSetItemBtn = Btn("SummonSetItemBtn", summon.transform, sb, "OpenSetItem").gameObject;
        sb.SelectedItem = Img("SelectedItem", summon.transform, 0, 0, "clear").gameObject;
        sb.Byobu = Img("Byobu", summon.transform).gameObject;
        sb.SummonAnimation = Hidden(Img("SummonAnimation", ui).gameObject);
        sb.Ray = Hidden(Img("Ray", ui).gameObject);
        sb.RareText = Hidden(Label("RareText", ui, 0, 200).gameObject);

        GameObject setItem = sb.SummonSetItem = Hidden(Img("SummonSetItem", ui).gameObject);
        // Item buttons are placed 100 apart starting at x -300, so the seventh, ItemAllSet, lands
        // at x 300.
        for (int i = 0; i < sb.itemSet.Length; i++)
            sb.itemButtons[i] = Img(new[] { "Item0Set", "Item1Set", "Item2Set", "Item3Set", "Item4Set", "ItemNoSet", "ItemAllSet" }[i],
                setItem.transform, -300 + 100 * i, 0).gameObject.AddComponent<Button>();
        // Six count labels sit 60 below the first six item buttons, at the same x positions.
        for (int i = 0; i < 6; i++) sb.NoTextObject[i] = Label("ItemCount" + i, setItem.transform, -300 + 100 * i, -60).gameObject;
        Btn("CloseSetItem", setItem.transform, sb, "CloseSetItem");
        Btn("ItemInfoButton", setItem.transform, sb, "OpenItemInfo");
        sb.Tutorial_item = Panel("Tutorial_item", ui, "Tutorial_itemOK", s.status, "setTutorial_itemFlag");
        sb.NotEnoughMoney = Hidden(Img("NotEnoughMoney", ui).gameObject);
        Btn("NotEnoughMoneyClose", sb.NotEnoughMoney.transform, sb, "CloseNotEnoughMoneyWin");

        GameObject resultNew = sb.SummonResultNew = Hidden(Ui("SummonResultNew", ui, 0, 300));
        SummonResultNewController rn = resultNew.AddComponent<SummonResultNewController>();
        rn.summonresultnew = new GameObject[5];
        // Five labels, 100 apart from x -200; the known-cat result below gets seven labels from x
        // -300.
        for (int i = 0; i < 5; i++) rn.summonresultnew[i] = Label("NewMoji" + i, resultNew.transform, -200 + 100 * i, 0).gameObject;
        GameObject result = sb.SummonResult = Hidden(Ui("SummonResult", ui, 0, 300));
        SummonResultController rk = result.AddComponent<SummonResultController>();
        rk.summonresult = new GameObject[7];
        for (int i = 0; i < 7; i++) rk.summonresult[i] = Label("Moji" + i, result.transform, -300 + 100 * i, 0).gameObject;

        GameObject toDic = sb.ToDictiory = Hidden(Img("ToDictionary", ui, 0, -300).gameObject);
        ToDictionaryWhenSummonController td = toDic.AddComponent<ToDictionaryWhenSummonController>();
        toDic.AddComponent<Button>().onClick.AddPersistentListener(td, "openDictionary");
        td.Dictionary = sb.Dictionary = s.dictionary;
        td.Contents = s.contents;
        // Find works here because Book has already put DicListNode_0, with its Text child, under
        // Contents during Shared.
        td.DicListNode_0 = s.contents.transform.Find("DicListNode_0").gameObject;
        td.DicListNode_0Text = td.DicListNode_0.transform.Find("Text").GetComponent<Text>();

        // One hidden share button is stored on both SummonButtonController and
        // ToDictionaryWhenSummonController.
        GameObject social = sb.SocialButtonSummon = td.SocialButtonSummon = Hidden(Img("SocialButtonSummon", ui, 800, -300).gameObject);
        SocialConnector.SocialController sc = social.AddComponent<SocialConnector.SocialController>();
        social.AddComponent<Button>().onClick.AddPersistentListener(sc, "_share");
        sc.toDictionaryButton = toDic;
        sc.DicDetailCloseButton = s.detailClose;
        sc.AdmobController = s.ad;

        // ReviewPanel is given no extra calls, so its close button only hides it.
        sb.ReviewPanel = Panel("ReviewPanel", ui, "ReviewPanelClose");
        // Summon has no dictionary menu button, so the new-items icon goes straight onto the UI
        // root.
        s.book.NewIconForMenu = Img("NewIconForMenu", ui).gameObject;
        fr.Tutorial1_1 = Panel("Tutorial1_1", ui, "Tutorial1_1OK", s.status, "setTutorial1_1Flag");
        // FrameController gets the same objects that SummonButtonController holds, so both can
        // show and hide them.
        fr.Footer = sb.Footer; fr.Summon = summon; fr.SummonButton = sb.SummonButton; fr.Byobu = sb.Byobu; fr.Ray = sb.Ray;
        fr.SummonResultNew = resultNew; fr.SummonResult = result; fr.SummonSetItemBtn = sb.SummonSetItemBtn; fr.ToDictionry = toDic;
        fr.Dictionary = s.dictionary; fr.SocialButtonSummon = social; fr.ReviewPanel = sb.ReviewPanel;
        fr.SummonButtonCant = sb.SummonButtonCant; fr.RareText = sb.RareText;
    }
}
