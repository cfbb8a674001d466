/*
 * Debug helper that drives the CatManager, StatusManager and SaveData singletons to fill, print
 * and wipe game progress. Most loops build enum names such as "Tag_007" from a counter and parse
 * them into CatManager.CatTag. They then call one manager method per tag. allReset chains the
 * smaller reset methods, logs the state between steps and then clears a set of SaveData keys. The
 * Tutorial methods are thin wrappers over StatusManager's flag setters.
 */
using System.Collections.Generic;
using UnityEngine;

public class ForDebug : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void DebugComp()
    {
        // Adds tags 1 through 199. Enum.Parse throws ArgumentException if a built name is not
        // defined in CatTag.
        for (int i = 1; i <= 199; i++)
        {
            // "D3" pads to three digits: 7 gives "Tag_007", 42 gives "Tag_042", 199 gives
            // "Tag_199".
            string catTagName = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag =
                (CatManager.CatTag) System.Enum.Parse(typeof(CatManager.CatTag), catTagName);
            CatManager.instance.addCat(catTag);
        }
        // These are the same three global flags that CompleteReset clears at its end.
        SaveData.SetBool("PictureAllComp", false);
        SaveData.SetBool("CompMessage", false);
        SaveData.SetBool("TicketCant", false);
        }
    /// <summary>
    /// Prints, in order: owned and undiscovered cat lists, then level and experience for each tag,
    /// then the new-flag lists from both managers, then the picture completion flags.
    /// </summary>
    public void showAllStatus()
    {
        List<CatManager.CatTag> catList = CatManager.instance.getCatsList();
        Debug.Log("ゲットした猫のリスト=");
        UsefulFunc.instance.ShowListContentsInTheDebugLog(catList);

        List<CatManager.CatTag> undiscoveredCatList = CatManager.instance.getUndiscoveredCatsList();
        Debug.Log("ゲットしてない猫のリスト=");
        UsefulFunc.instance.ShowListContentsInTheDebugLog(undiscoveredCatList);

        // Covers tags 1 to 205, which is six more than DebugComp adds, so tags 200 to 205 show
        // whatever is stored for them.
        for (int i = 1; i <= 205; i++)
        {
            string catTagName = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag =
                (CatManager.CatTag)System.Enum.Parse(typeof(CatManager.CatTag), catTagName);
            Debug.Log("猫" + i.ToString() + "のレベル＝" + StatusManager.instance.getCurrentCatLevel(catTag));
        }
        
        for (int i = 1; i <= 205; i++)
        {
            string catTagName = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag =
                (CatManager.CatTag)System.Enum.Parse(typeof(CatManager.CatTag), catTagName);
            Debug.Log("猫" + i.ToString() + "の経験値＝" + StatusManager.instance.getCurrentExp(catTag));
        }
        
        List<CatManager.CatTag> newList = CatManager.instance.getNewFlagList();
        Debug.Log("CatManagerのニューリスト=");
        UsefulFunc.instance.ShowListContentsInTheDebugLog(newList);

        // The label says every printed value should be false once the new flags have been cleared.
        Debug.Log("(falseならよし)StatusManagerのニューリスト=");
        for (int i = 1; i <= 205; i++)
        {
            string catTagName = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag =
                (CatManager.CatTag)System.Enum.Parse(typeof(CatManager.CatTag), catTagName);
            Debug.Log(StatusManager.instance.getNewFlag(catTag));
        }

        Debug.Log("(falseならよし)絵のコンプリートフラグ=");
        // Reads keys "Picture0Comp" through "Picture40Comp", 41 keys in all. It uses a default of
        // false, so keys that were never written print false.
        for (int i = 0; i <= 40; i++)
        {
            Debug.Log(SaveData.GetBool("Picture"+i.ToString()+"Comp", false));
        }
        Debug.Log("(falseならよし)全絵のコンプリートフラグ="+SaveData.GetBool("PictureAllComp",false));
    }
    /// <summary>
    /// Order matters for the logs. Cats are deleted before the owned and undiscovered lists are
    /// printed. New flags are cleared before their lists print. Then money, items, levels,
    /// experience and picture flags are reset, and the picture flags are printed to confirm.
    /// </summary>
    public void allReset()
    {
        catReset();
        List<CatManager.CatTag> catList = CatManager.instance.getCatsList();
        Debug.Log("ゲットした猫のリスト=");
        UsefulFunc.instance.ShowListContentsInTheDebugLog(catList);

        List<CatManager.CatTag> undiscoveredCatList = CatManager.instance.getUndiscoveredCatsList();
        Debug.Log("ゲットしてない猫のリスト=");
        UsefulFunc.instance.ShowListContentsInTheDebugLog(undiscoveredCatList);
        
        newReset();
        List<CatManager.CatTag> newList = CatManager.instance.getNewFlagList();
        Debug.Log("CatManagerのニューリスト=");
        UsefulFunc.instance.ShowListContentsInTheDebugLog(newList);

        Debug.Log("(falseならよし)StatusManagerのニューリスト=");
        for (int i = 1; i <= 205; i++)
        {
            string catTagName = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag =
                (CatManager.CatTag)System.Enum.Parse(typeof(CatManager.CatTag), catTagName);
            Debug.Log(StatusManager.instance.getNewFlag(catTag));
        }

        resetMoney();
        resetItems();
        catLevelReset();
        cateExpReset();
        CompleteReset();
        Debug.Log("(falseならよし)絵のコンプリートフラグ=");
        for (int i = 0; i <= 40; i++)
        {
            Debug.Log(SaveData.GetBool("Picture"+i.ToString()+"Comp", false));
        }
        Debug.Log("(falseならよし)全絵のコンプリートフラグ="+SaveData.GetBool("PictureAllComp",false));
        // Clears StatusManager's food flag, which KarikariController reads to choose the plate
        // sprites.
        StatusManager.instance.setCanselKariFlag();
        // Re-arms every tutorial flag through TutorialsOn. The Tutorial2_1Already key on the next
        // line is a separate SaveData entry and has to be cleared on its own.
        TutorialsOn();
        SaveData.SetBool("Tutorial2_1Already", false);
        SaveData.SetBool("DoneReview",false);
        Debug.Log("レビューフラグ"+SaveData.GetBool("DoneReview",false));
        // Resets the per-item cat counters and the latest-cat index to 0.
        SaveData.SetInt("AskReview",0);
        SaveData.SetInt("GetBonus",0);
        SaveData.SetInt("getMariCats",0);
        SaveData.SetInt("getRibbonCats",0);
        SaveData.SetInt("getGohanCats",0);
        SaveData.SetInt("getObiCats",0);
        SaveData.SetInt("getSuzuCats",0);
        SaveData.SetInt("getNoItemCats",0);
        SaveData.SetInt("latist_cat",0);
        // Unlike the counters above, this one is reset to 41 rather than 0.
        SaveData.SetInt("latist_picture",41);
        // Overwrites the same PlayerPrefs key under which KarikariController stores the time the
        // plates were filled.
        PlayerPrefs.SetString("kariSetTime",null);
        SaveData.SetBool("CertainlyTresureBox",false);
    }
    /// <summary>
    /// Deletes each tag 1 to 205 from CatManager's owned list, one call per tag.
    /// </summary>
    public void catReset()
    {
        for (int i = 1; i <= 205; i++)
        {
            string catTagName = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag =
                (CatManager.CatTag)System.Enum.Parse(typeof(CatManager.CatTag), catTagName);
            CatManager.instance.deleteCatByTag(catTag);
        }
    }
    /// <summary>
    /// Clears the new flag in both CatManager and StatusManager for each tag, so the two managers
    /// stay in step.
    /// </summary>
    public void newReset()
    {
        for (int i = 1; i <= 205; i++)
        {
            string catTagName = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag =
                (CatManager.CatTag)System.Enum.Parse(typeof(CatManager.CatTag), catTagName);
            CatManager.instance.deleteNewFlagByTag(catTag);
            StatusManager.instance.setCanselNewFlag(catTag);
        }
    }
    /// <summary>
    /// Sets each level to 1, then reads it back into the log so the write can be checked.
    /// </summary>
    public void catLevelReset()
    {
        for (int i = 1; i <= 205; i++)
        {
            string catTagName = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag =
                (CatManager.CatTag)System.Enum.Parse(typeof(CatManager.CatTag), catTagName);
            StatusManager.instance.setCurrentCatLevel(catTag, 1);
            Debug.Log("猫" + i.ToString() + "のレベル＝" + StatusManager.instance.getCurrentCatLevel(catTag));
        }
    }
    /// <summary>
    /// Sets each tag's experience to 0 and logs the value read back.
    /// </summary>
    public void cateExpReset()
    {
        for (int i = 1; i <= 205; i++)
        {
            string catTagName = "Tag_" + i.ToString("D3");
            CatManager.CatTag catTag =
                (CatManager.CatTag)System.Enum.Parse(typeof(CatManager.CatTag), catTagName);
            StatusManager.instance.setCurrentCatExp(catTag, 0);
            Debug.Log("猫" + i.ToString() + "の経験値＝" + StatusManager.instance.getCurrentExp(catTag));
        }
    }

    /// <summary>
    /// Clears the 41 per-picture flags (0 to 40) plus the three global completion flags.
    /// </summary>
    public void CompleteReset()
    {
        for (int i = 0; i <= 40; i++)
        {
            SaveData.SetBool("Picture"+i.ToString()+"Comp", false);
        }
        SaveData.SetBool("PictureAllComp", false);
        SaveData.SetBool("CompMessage", false);
        SaveData.SetBool("TicketCant", false);
    }
    public void showCatList()
    {
        List<CatManager.CatTag> catList = CatManager.instance.getCatsList();
        Debug.Log("ゲットした猫のリスト");
        UsefulFunc.instance.ShowListContentsInTheDebugLog(catList);
    }
    public void showNewList()
    {
        List<CatManager.CatTag> newList = CatManager.instance.getNewFlagList();
        Debug.Log("NEWリスト");
        UsefulFunc.instance.ShowListContentsInTheDebugLog(newList);
    }

    public void increaseMoney()
    {        
        // Read-modify-write: 250 becomes 350.
        StatusManager.instance.setCurrentMoney(StatusManager.instance.getCurrentMoney()+100);
    }
    public void resetMoney()
    {
        StatusManager.instance.setCurrentMoney(0);
    }
    /// <summary>
    /// Adds one to each of StatusManager's counters for ItemTag_001 to ItemTag_006. These counters
    /// are separate from ItemManager's owned-item list.
    /// </summary>
    public void increaseItems()
    {
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_001, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_001)+1);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_002, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_002)+1);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_003, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_003)+1);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_004, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_004)+1);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_005, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_005)+1);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_006, StatusManager.instance.getCurrentItem(StatusManager.ItemTag.ItemTag_006)+1);
    }
    public void resetItems()
    {
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_001,0);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_002,0);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_003,0);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_004,0);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_005,0);
        StatusManager.instance.setCurrentItem(StatusManager.ItemTag.ItemTag_006,0);
    }

    /// <summary>
    /// Each TutorialXOn calls the matching StatusManager setter for one tutorial. Tutorial2_1On
    /// also resets the first-cat-tap flag.
    /// </summary>
    public void Tutorial0On()
    {
        StatusManager.instance.setCanselTutorial0Flag();
    }
    public void Tutorial1On()
    {
        StatusManager.instance.setCanselTutorial1Flag();
    }
    public void Tutorial1_1On()
    {
        StatusManager.instance.setCanselTutorial1_1Flag();
    }
    public void Tutorial2On()
    {
        StatusManager.instance.setCanselTutorial2Flag();
    }
    public void Tutorial2_1On()
    {
        StatusManager.instance.setCanselTutorial2_1Flag();
        StatusManager.instance.setCanselFirstCatTapFlag();
    }
    /// <summary>
    /// Makes all eight setter calls, including Tutorial2_2 and the item tutorial, which have no
    /// single-flag wrapper here.
    /// </summary>
    public void TutorialsOn()
    {
        StatusManager.instance.setCanselTutorial0Flag();
        StatusManager.instance.setCanselTutorial1Flag();
        StatusManager.instance.setCanselTutorial1_1Flag();
        StatusManager.instance.setCanselTutorial2Flag();
        StatusManager.instance.setCanselTutorial2_1Flag();
        StatusManager.instance.setCanselFirstCatTapFlag();
        StatusManager.instance.setCanselTutorial2_2Flag();
        StatusManager.instance.setCanselTutorial_itemFlag();
    }
}
