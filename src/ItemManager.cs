/*
 * Keeps the player's owned items as a list of ItemTag values, saved through SaveData under this
 * class's full type name. Awake loads the list, with an empty wrapper as the fallback. addItem and
 * deleteItemByTag write it back straight away. The lookup and list methods only read it.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemManager : MonoBehaviour
{
    public static ItemManager instance;
    private ItemListWrapper wrapper;

    void Awake()
    {
        instance = this;
        wrapper = SaveData.GetClass(this.GetType().FullName, new ItemListWrapper());
    }

    // Use this for initialization
    void Start ()
    {
    }
    
    /// <summary>
    /// A tag already owned is ignored, so the list holds each tag at most once.
    /// </summary>
    public void addItem(ItemTag itag)
    {
        if (!checkItemByTag(itag)) {
            wrapper.havingItems.Add(itag);
            saveItemsList();
        }
    }
    
    /// <summary>
    /// Removes the first match, which is the only one because addItem blocks duplicates. A tag that
    /// is not owned causes no change and no save.
    /// </summary>
    public void deleteItemByTag(ItemTag itag)
    {
        int idx = -1;
        for (int i=0; i< wrapper.havingItems.Count; i++) {
            if (wrapper.havingItems[i] == itag) {
                idx = i;
                break;
            }
        }
        if (idx >= 0) {
            wrapper.havingItems.RemoveAt(idx);
            saveItemsList();
        }
    }
    
    /// <summary>
    /// Linear scan; returns true as soon as a match is found.
    /// </summary>
    public bool checkItemByTag(ItemTag itag)
    {
        int idx = -1;
        for (int i=0; i< wrapper.havingItems.Count; i++) {
            if (wrapper.havingItems[i] == itag) {
                idx = i;
                break;
            }
        }
        if (idx >= 0) {
            return true;
        }
        return false;
    }
    
    public List<ItemTag> getItemsList()
    {
        // Returns the wrapper's own list, not a copy. Changes made by a caller alter the state but
        // are not saved until saveItemsList runs.
        return wrapper.havingItems;
    }

    public List<ItemTag> getUndiscoveredItemsList()
    {
        List<ItemTag> itemList = new List<ItemTag>();
        
        // Checks values 1 to 20, which skips ItemTag_First (0) and stops before ItemTag_Last.
        for (int i = 1; i < (int)ItemTag.ItemTag_Last; i++)
        {
            if (!checkItemByTag((ItemTag) i))
            {
                itemList.Add((ItemTag) i);       
            }        
        }
        return itemList;        
    }
    
    public void saveItemsList()
    {
        SaveData.SetClass(this.GetType().FullName, wrapper);
    }
    
    
    
    [SerializeField]
    public class ItemListWrapper
    {
        [SerializeField]
        public List<ItemTag> havingItems;
        
        /// <summary>
        /// Starts with an empty list so that a fresh wrapper, such as the load fallback, is never
        /// null.
        /// </summary>
        public ItemListWrapper ()
        {
            this.havingItems = new List<ItemTag>();
        }
    }
    public enum ItemTag : int {
        ItemTag_First = 0,
        ItemTag_001 = 1,
        ItemTag_002 = 2,
        ItemTag_003 = 3,
        ItemTag_004 = 4,
        ItemTag_005 = 5,
        ItemTag_006 = 6,
        ItemTag_007 = 7,
        ItemTag_008 = 8,
        ItemTag_009 = 9,
        ItemTag_010 = 10,
        ItemTag_011 = 11,
        ItemTag_012 = 12,
        ItemTag_013 = 13,
        ItemTag_014 = 14,
        ItemTag_015 = 15,
        ItemTag_016 = 16,
        ItemTag_017 = 17,
        ItemTag_018 = 18,
        ItemTag_019 = 19,
        ItemTag_020 = 20,
        ItemTag_Last = 21 // 1始まりなので+1
    }
}
