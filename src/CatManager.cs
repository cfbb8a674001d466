/*
 * Awake publishes this component through the static instance and loads the saved wrapper from
 * SaveData, so every other method assumes Awake has already run; before that, wrapper is null and
 * any call throws a NullReferenceException. The add and delete methods change the in-memory lists
 * and call saveCatsList only when something actually changed. saveCatsList replaces the whole
 * stored JSON string with the current wrapper. That string lives in SaveData's dictionary, and it
 * reaches the file only when SaveData.Save runs. The rank and item tables are public fields that
 * Unity serializes, so values set on the component in a scene or prefab take the place of these
 * initializers.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Owned cat tags and NEW-flag tags, kept in one wrapper that is saved whole under this class's
/// full name. Also holds the fixed rank and required-item tables by cat number.
/// </summary>
public class CatManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to whichever CatManager woke last; a second CatManager replaces the first here
    /// without any check.
    /// </summary>
    public static CatManager instance;
    /// <summary>
    /// The only live copy of both saved lists, null until Awake. SaveData.GetClass deserializes a
    /// new object on each call, so edits made here reach the store only through saveCatsList.
    /// </summary>
    private CatListWrapper wrapper;

    // ランク1 (召喚の重み100)
    public List<int> Rank1CatsList = new List<int> {
        3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14, 16, 17, 18, 19, 20,
        22, 23, 24, 25, 26, 29, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43,
        44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59,
        60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75,
        76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 167, 168, 169,
        170, 171, 172, 173, 174, 175, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185,
        186, 187, 188, 191, 192, 193, 194, 195, 196, 197, 198, 199, 200, 201
    };
    // ランク2 (重み80)
    public List<int> Rank2CatsList = new List<int> {
        11, 15, 21, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101,
        102, 103, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 189, 190
    };
    // ランク3 (重み60)
    public List<int> Rank3CatsList = new List<int> {
        27, 28, 30, 31, 32, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114,
        115, 116, 117, 118, 119, 120, 121, 122, 133, 134, 135, 136, 137, 138, 139, 140,
        141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 157, 158, 163, 164
    };
    // ランク4 (重み40)
    public List<int> Rank4CatsList = new List<int> {
        152, 153, 154, 155, 156, 159, 160, 161, 162
    };
    // ランク5 (重み20、いちばん珍しい)
    public List<int> Rank5CatsList = new List<int> {
        1, 2, 33, 165, 166, 202, 203, 204, 205
    };
    // お手玉 (ItemTag_001) をセットした召喚で出る猫
    public List<int> getMariCatsList = new List<int> {
        11, 15, 21, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116,
        117, 118, 119, 120, 121, 122, 189, 190
    };
    // リボン (ItemTag_002) をセットした召喚で出る猫
    public List<int> getRibbonCatsList = new List<int> {
        2, 27, 28, 35, 72, 77, 84, 91, 92, 93, 95, 102, 103, 133, 134, 135,
        137, 138, 139, 140, 141, 143, 144, 145, 147, 157, 165, 173, 174
    };
    // 着物 (ItemTag_003) をセットした召喚で出る猫
    public List<int> getObiCatsList = new List<int> {
        30, 31, 32, 97, 98, 101, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132,
        149, 150, 151, 152, 153, 154, 155, 156, 159, 161, 162
    };
    // 干物 (ItemTag_004) をセットした召喚で出る猫
    public List<int> getGohanCatsList = new List<int> {
        36, 40, 41, 44, 46, 49, 50, 52, 56, 60, 64, 76, 82, 100, 160, 183,
        184
    };
    // 鈴 (ItemTag_005) をセットした召喚で出る猫
    public List<int> getSuzuCatsList = new List<int> {
        55, 81, 90, 136, 142, 146, 148, 185, 186, 187, 188, 195, 196, 201
    };
    // アイテムなしの召喚で出る猫
    public List<int> getNoItemCatsList = new List<int> {
        1, 3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14, 16, 17, 18, 19,
        20, 22, 23, 24, 25, 26, 29, 33, 34, 37, 38, 39, 42, 43, 45, 47,
        48, 51, 53, 54, 57, 58, 59, 61, 62, 63, 65, 66, 67, 68, 69, 70,
        71, 73, 74, 75, 78, 79, 80, 83, 85, 86, 87, 88, 89, 94, 96, 99,
        158, 163, 164, 166, 167, 168, 169, 170, 171, 172, 175, 176, 177, 178, 179, 180,
        181, 182, 191, 192, 193, 194, 197, 198, 199, 200, 202, 203, 204, 205
    };

    void Awake()
    {
        instance = this;
        // The key is the full type name, which is "CatManager" for this top-level class, so
        // renaming the class or moving it into a namespace starts again from an empty wrapper. A
        // missing key, or JSON that reads as null, gives the fresh wrapper with two empty lists.
        wrapper = SaveData.GetClass(this.GetType().FullName, new CatListWrapper());
    }

    /// <summary>
    /// Adds a tag at most once: a tag already owned changes nothing and does not save. New tags go
    /// at the end, so the list keeps the order in which cats were gained, not number order. There
    /// is no range check, so Tag_First or a cast number outside the enum is stored like any other
    /// tag.
    /// </summary>
    public void addCat(CatTag ctag)
    {
        if (!checkCatByTag(ctag)) {
            wrapper.havingCats.Add(ctag);
            saveCatsList();
        }
    }

    public void deleteCatByTag(CatTag ctag)
    {
        // IndexOf finds the first matching entry. Because addCat never adds a duplicate, that
        // entry is the tag's only one. A tag that is not in the list leaves everything unchanged
        // and unsaved.
        int idx = wrapper.havingCats.IndexOf(ctag);
        if (idx >= 0) {
            wrapper.havingCats.RemoveAt(idx);
            saveCatsList();
        }
    }

    public bool checkCatByTag(CatTag ctag)
    {
        // A linear search over the owned list; getUndiscoveredCatsList calls it once for each
        // number from 1 to 205.
        return wrapper.havingCats.IndexOf(ctag) >= 0;
    }

    /// <summary>
    /// Callers that Add or Remove on the result change the wrapper directly, skipping the duplicate
    /// check and the save; such edits are stored only by the next saveCatsList call.
    /// </summary>
    public List<CatTag> getCatsList()
    {
        // Returns the live list, as ItemManager does.
        return wrapper.havingCats;
    }

    /// <summary>
    /// Builds a new list of each number from 1 to 205 that is not owned, in ascending order;
    /// Tag_First (0) is never included. For example, owning Tag_002 and Tag_205 gives Tag_001,
    /// Tag_003 … Tag_204, which is 203 tags.
    /// </summary>
    public List<CatTag> getUndiscoveredCatsList()
    {
        List<CatTag> catList = new List<CatTag>();

        // Tag_001 to Tag_205, in order.
        for (int i = 1; i <= (int)CatTag.Tag_205; i++)
        {
            // Casting the loop counter to CatTag works because each member's value equals its cat
            // number. A member added above 205 would not be checked unless the loop bound changes
            // with it.
            if (!checkCatByTag((CatTag) i))
            {
                catList.Add((CatTag) i);
            }
        }
        return catList;
    }

    /// <summary>
    /// NEWフラグの追加 (重複なし)
    /// </summary>
    public void addNewFlag(CatTag ctag)
    {
        // Kept separately from havingCats, so a flag can be set for a tag that is not owned, and
        // deleting a cat leaves its flag in place. Saves only when the flag was absent.
        if (!checkNewFlagByTag(ctag)) {
            wrapper.newFlagCats.Add(ctag);
            saveCatsList();
        }
    }

    public void deleteNewFlagByTag(CatTag ctag)
    {
        // Removes the single entry that addNewFlag allows; an absent flag causes no change and no
        // save.
        int idx = wrapper.newFlagCats.IndexOf(ctag);
        if (idx >= 0) {
            wrapper.newFlagCats.RemoveAt(idx);
            saveCatsList();
        }
    }

    public bool checkNewFlagByTag(CatTag ctag)
    {
        return wrapper.newFlagCats.IndexOf(ctag) >= 0;
    }

    public List<CatTag> getNewFlagList()
    {
        // Returns a copy: DictionaryController keeps it as a snapshot, so later changes must not
        // show through it.
        return new List<CatTag>(wrapper.newFlagCats);
    }

    /// <summary>
    /// Serializes the whole wrapper, both lists together, and overwrites this key's string in
    /// SaveData's memory. The file on disk changes only when SaveData.Save runs.
    /// </summary>
    public void saveCatsList()
    {
        SaveData.SetClass(this.GetType().FullName, wrapper);
    }



    /// <summary>
    /// Newtonsoft.Json reads and writes the public fields of this class. The [SerializeField] marks
    /// belong to Unity and play no part in what SaveData stores.
    /// </summary>
    [SerializeField]
    public class CatListWrapper
    {
        [SerializeField]
        public List<CatTag> havingCats;
        [SerializeField]
        public List<CatTag> newFlagCats;

        /// <summary>
        /// Newtonsoft.Json calls this parameterless constructor before it fills fields. Stored JSON
        /// that lacks a list key therefore keeps an empty list here rather than null, but an
        /// explicit null in the JSON still sets the field to null.
        /// </summary>
        public CatListWrapper ()
        {
            this.havingCats = new List<CatTag>();
            this.newFlagCats = new List<CatTag>();
        }
    }
    /// <summary>
    /// A tag's value is the cat's number; other scripts build the names "Tag_NNN" and parse them.
    /// </summary>
    public enum CatTag : int {
        /// <summary>
        /// Value 0 stands for no cat, and getUndiscoveredCatsList starts from 1. Without a
        /// string-enum converter, Newtonsoft.Json saves these tags as numbers, so renumbering
        /// members would change the meaning of existing saves.
        /// </summary>
        Tag_First = 0,
        Tag_001 = 1,
        Tag_002 = 2,
        Tag_003 = 3,
        Tag_004 = 4,
        Tag_005 = 5,
        Tag_006 = 6,
        Tag_007 = 7,
        Tag_008 = 8,
        Tag_009 = 9,
        Tag_010 = 10,
        Tag_011 = 11,
        Tag_012 = 12,
        Tag_013 = 13,
        Tag_014 = 14,
        Tag_015 = 15,
        Tag_016 = 16,
        Tag_017 = 17,
        Tag_018 = 18,
        Tag_019 = 19,
        Tag_020 = 20,
        Tag_021 = 21,
        Tag_022 = 22,
        Tag_023 = 23,
        Tag_024 = 24,
        Tag_025 = 25,
        Tag_026 = 26,
        Tag_027 = 27,
        Tag_028 = 28,
        Tag_029 = 29,
        Tag_030 = 30,
        Tag_031 = 31,
        Tag_032 = 32,
        Tag_033 = 33,
        Tag_034 = 34,
        Tag_035 = 35,
        Tag_036 = 36,
        Tag_037 = 37,
        Tag_038 = 38,
        Tag_039 = 39,
        Tag_040 = 40,
        Tag_041 = 41,
        Tag_042 = 42,
        Tag_043 = 43,
        Tag_044 = 44,
        Tag_045 = 45,
        Tag_046 = 46,
        Tag_047 = 47,
        Tag_048 = 48,
        Tag_049 = 49,
        Tag_050 = 50,
        Tag_051 = 51,
        Tag_052 = 52,
        Tag_053 = 53,
        Tag_054 = 54,
        Tag_055 = 55,
        Tag_056 = 56,
        Tag_057 = 57,
        Tag_058 = 58,
        Tag_059 = 59,
        Tag_060 = 60,
        Tag_061 = 61,
        Tag_062 = 62,
        Tag_063 = 63,
        Tag_064 = 64,
        Tag_065 = 65,
        Tag_066 = 66,
        Tag_067 = 67,
        Tag_068 = 68,
        Tag_069 = 69,
        Tag_070 = 70,
        Tag_071 = 71,
        Tag_072 = 72,
        Tag_073 = 73,
        Tag_074 = 74,
        Tag_075 = 75,
        Tag_076 = 76,
        Tag_077 = 77,
        Tag_078 = 78,
        Tag_079 = 79,
        Tag_080 = 80,
        Tag_081 = 81,
        Tag_082 = 82,
        Tag_083 = 83,
        Tag_084 = 84,
        Tag_085 = 85,
        Tag_086 = 86,
        Tag_087 = 87,
        Tag_088 = 88,
        Tag_089 = 89,
        Tag_090 = 90,
        Tag_091 = 91,
        Tag_092 = 92,
        Tag_093 = 93,
        Tag_094 = 94,
        Tag_095 = 95,
        Tag_096 = 96,
        Tag_097 = 97,
        Tag_098 = 98,
        Tag_099 = 99,
        Tag_100 = 100,
        Tag_101 = 101,
        Tag_102 = 102,
        Tag_103 = 103,
        Tag_104 = 104,
        Tag_105 = 105,
        Tag_106 = 106,
        Tag_107 = 107,
        Tag_108 = 108,
        Tag_109 = 109,
        Tag_110 = 110,
        Tag_111 = 111,
        Tag_112 = 112,
        Tag_113 = 113,
        Tag_114 = 114,
        Tag_115 = 115,
        Tag_116 = 116,
        Tag_117 = 117,
        Tag_118 = 118,
        Tag_119 = 119,
        Tag_120 = 120,
        Tag_121 = 121,
        Tag_122 = 122,
        Tag_123 = 123,
        Tag_124 = 124,
        Tag_125 = 125,
        Tag_126 = 126,
        Tag_127 = 127,
        Tag_128 = 128,
        Tag_129 = 129,
        Tag_130 = 130,
        Tag_131 = 131,
        Tag_132 = 132,
        Tag_133 = 133,
        Tag_134 = 134,
        Tag_135 = 135,
        Tag_136 = 136,
        Tag_137 = 137,
        Tag_138 = 138,
        Tag_139 = 139,
        Tag_140 = 140,
        Tag_141 = 141,
        Tag_142 = 142,
        Tag_143 = 143,
        Tag_144 = 144,
        Tag_145 = 145,
        Tag_146 = 146,
        Tag_147 = 147,
        Tag_148 = 148,
        Tag_149 = 149,
        Tag_150 = 150,
        Tag_151 = 151,
        Tag_152 = 152,
        Tag_153 = 153,
        Tag_154 = 154,
        Tag_155 = 155,
        Tag_156 = 156,
        Tag_157 = 157,
        Tag_158 = 158,
        Tag_159 = 159,
        Tag_160 = 160,
        Tag_161 = 161,
        Tag_162 = 162,
        Tag_163 = 163,
        Tag_164 = 164,
        Tag_165 = 165,
        Tag_166 = 166,
        Tag_167 = 167,
        Tag_168 = 168,
        Tag_169 = 169,
        Tag_170 = 170,
        Tag_171 = 171,
        Tag_172 = 172,
        Tag_173 = 173,
        Tag_174 = 174,
        Tag_175 = 175,
        Tag_176 = 176,
        Tag_177 = 177,
        Tag_178 = 178,
        Tag_179 = 179,
        Tag_180 = 180,
        Tag_181 = 181,
        Tag_182 = 182,
        Tag_183 = 183,
        Tag_184 = 184,
        Tag_185 = 185,
        Tag_186 = 186,
        Tag_187 = 187,
        Tag_188 = 188,
        Tag_189 = 189,
        Tag_190 = 190,
        Tag_191 = 191,
        Tag_192 = 192,
        Tag_193 = 193,
        Tag_194 = 194,
        Tag_195 = 195,
        Tag_196 = 196,
        Tag_197 = 197,
        Tag_198 = 198,
        Tag_199 = 199,
        Tag_200 = 200,
        Tag_201 = 201,
        Tag_202 = 202,
        Tag_203 = 203,
        Tag_204 = 204,
        /// <summary>
        /// getUndiscoveredCatsList uses this value as its upper bound, so it must stay the highest
        /// number in the enum.
        /// </summary>
        Tag_205 = 205
    }
}
