/*
 * Turns the tag list held by CatManager.instance into saved completion flags each time this object
 * is enabled. The tags are split into 41 picture groups, each a contiguous run of one to
 * thirty-four tags. When every tag of a group is in the list, the flag "Picture{n}Comp" is saved
 * as true. The flags are only ever set here, never cleared, so a picture once complete stays
 * complete. After all groups are checked, a loop reads the flags back in order and sets
 * "PictureAllComp" only when flags 0 through 40 are all true, so the group checks must run before
 * it.
 */
using System.Collections.Generic;
using UnityEngine;

public class CompleteManager : MonoBehaviour {

	/// <summary>
	/// Runs on every enable rather than once, so tags gained since the last enable are turned into
	/// flags the next time this object is shown.
	/// </summary>
	void OnEnable() {
		// Contains scans the list linearly, so duplicate tags change nothing. An empty list saves
		// no new flag, though the closing loop still reads flags saved on earlier enables and can
		// still set PictureAllComp from them.
		List<CatManager.CatTag> CompList = CatManager.instance.getCatsList ();

		// Groups with one tag complete as soon as that tag appears, so Tag_001 alone decides
		// picture 0 and Tag_002 alone decides picture 1.
		if (CompList.Contains (CatManager.CatTag.Tag_001)) {SaveData.SetBool ("Picture0Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_002)) {SaveData.SetBool ("Picture1Comp", true);}
		// Twenty-four tags, Tag_003 to Tag_026, must all be present. && stops at the first missing
		// tag, so a list lacking Tag_003 skips the other 23 scans.
		if(CompList.Contains(CatManager.CatTag.Tag_003)&&CompList.Contains(CatManager.CatTag.Tag_004)
			&&CompList.Contains(CatManager.CatTag.Tag_005)&&CompList.Contains(CatManager.CatTag.Tag_006)
			&&CompList.Contains(CatManager.CatTag.Tag_007)&&CompList.Contains(CatManager.CatTag.Tag_008)
			&&CompList.Contains(CatManager.CatTag.Tag_009)&&CompList.Contains(CatManager.CatTag.Tag_010)
			&&CompList.Contains(CatManager.CatTag.Tag_011)&&CompList.Contains(CatManager.CatTag.Tag_012)
			&&CompList.Contains(CatManager.CatTag.Tag_013)&&CompList.Contains(CatManager.CatTag.Tag_014)
			&&CompList.Contains(CatManager.CatTag.Tag_015)&&CompList.Contains(CatManager.CatTag.Tag_016)
			&&CompList.Contains(CatManager.CatTag.Tag_017)&&CompList.Contains(CatManager.CatTag.Tag_018)
			&&CompList.Contains(CatManager.CatTag.Tag_019)&&CompList.Contains(CatManager.CatTag.Tag_020)
			&&CompList.Contains(CatManager.CatTag.Tag_021)&&CompList.Contains(CatManager.CatTag.Tag_022)
			&&CompList.Contains(CatManager.CatTag.Tag_023)&&CompList.Contains(CatManager.CatTag.Tag_024)
			&&CompList.Contains(CatManager.CatTag.Tag_025)&&CompList.Contains(CatManager.CatTag.Tag_026)
			) {
			SaveData.SetBool ("Picture2Comp", true);
		}
		// Picture 3 needs Tag_027 to Tag_029. Each block takes the next run of tags, so the ranges
		// never overlap, and every tag from Tag_001 to Tag_205 belongs to exactly one picture.
		if(CompList.Contains(CatManager.CatTag.Tag_027)&&CompList.Contains(CatManager.CatTag.Tag_028)
			&&CompList.Contains(CatManager.CatTag.Tag_029)
			) {
			SaveData.SetBool ("Picture3Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_030)&&CompList.Contains(CatManager.CatTag.Tag_031)
			&&CompList.Contains(CatManager.CatTag.Tag_032)
			) {
			SaveData.SetBool ("Picture4Comp", true);
		}
		if (CompList.Contains (CatManager.CatTag.Tag_033)) {SaveData.SetBool ("Picture5Comp", true);}
		// Nineteen tags, Tag_034 to Tag_052, all required for picture 6.
		if(CompList.Contains(CatManager.CatTag.Tag_034)&&CompList.Contains(CatManager.CatTag.Tag_035)
			&&CompList.Contains(CatManager.CatTag.Tag_036)&&CompList.Contains(CatManager.CatTag.Tag_037)
			&&CompList.Contains(CatManager.CatTag.Tag_038)&&CompList.Contains(CatManager.CatTag.Tag_039)
			&&CompList.Contains(CatManager.CatTag.Tag_040)&&CompList.Contains(CatManager.CatTag.Tag_041)
			&&CompList.Contains(CatManager.CatTag.Tag_042)&&CompList.Contains(CatManager.CatTag.Tag_043)
			&&CompList.Contains(CatManager.CatTag.Tag_044)&&CompList.Contains(CatManager.CatTag.Tag_045)
			&&CompList.Contains(CatManager.CatTag.Tag_046)&&CompList.Contains(CatManager.CatTag.Tag_047)
			&&CompList.Contains(CatManager.CatTag.Tag_048)&&CompList.Contains(CatManager.CatTag.Tag_049)
			&&CompList.Contains(CatManager.CatTag.Tag_050)&&CompList.Contains(CatManager.CatTag.Tag_051)
			&&CompList.Contains(CatManager.CatTag.Tag_052)
			) {
			SaveData.SetBool ("Picture6Comp", true);
		}
		// Twenty tags, Tag_053 to Tag_072. A list holding only 19 of them leaves Picture7Comp as
		// it was, since no branch here writes false.
		if(CompList.Contains(CatManager.CatTag.Tag_053)&&CompList.Contains(CatManager.CatTag.Tag_054)
			&&CompList.Contains(CatManager.CatTag.Tag_055)&&CompList.Contains(CatManager.CatTag.Tag_056)
			&&CompList.Contains(CatManager.CatTag.Tag_057)&&CompList.Contains(CatManager.CatTag.Tag_058)
			&&CompList.Contains(CatManager.CatTag.Tag_059)&&CompList.Contains(CatManager.CatTag.Tag_060)
			&&CompList.Contains(CatManager.CatTag.Tag_061)&&CompList.Contains(CatManager.CatTag.Tag_062)
			&&CompList.Contains(CatManager.CatTag.Tag_063)&&CompList.Contains(CatManager.CatTag.Tag_064)
			&&CompList.Contains(CatManager.CatTag.Tag_065)&&CompList.Contains(CatManager.CatTag.Tag_066)
			&&CompList.Contains(CatManager.CatTag.Tag_067)&&CompList.Contains(CatManager.CatTag.Tag_068)
			&&CompList.Contains(CatManager.CatTag.Tag_069)&&CompList.Contains(CatManager.CatTag.Tag_070)
			&&CompList.Contains(CatManager.CatTag.Tag_071)&&CompList.Contains(CatManager.CatTag.Tag_072)
			) {
			SaveData.SetBool ("Picture7Comp", true);
		}
		// Sixteen tags, Tag_073 to Tag_088, all required for picture 8.
		if(CompList.Contains(CatManager.CatTag.Tag_073)&&CompList.Contains(CatManager.CatTag.Tag_074)
			&&CompList.Contains(CatManager.CatTag.Tag_075)&&CompList.Contains(CatManager.CatTag.Tag_076)
			&&CompList.Contains(CatManager.CatTag.Tag_077)&&CompList.Contains(CatManager.CatTag.Tag_078)
			&&CompList.Contains(CatManager.CatTag.Tag_079)&&CompList.Contains(CatManager.CatTag.Tag_080)
			&&CompList.Contains(CatManager.CatTag.Tag_081)&&CompList.Contains(CatManager.CatTag.Tag_082)
			&&CompList.Contains(CatManager.CatTag.Tag_083)&&CompList.Contains(CatManager.CatTag.Tag_084)
			&&CompList.Contains(CatManager.CatTag.Tag_085)&&CompList.Contains(CatManager.CatTag.Tag_086)
			&&CompList.Contains(CatManager.CatTag.Tag_087)&&CompList.Contains(CatManager.CatTag.Tag_088)
			) {
			SaveData.SetBool ("Picture8Comp", true);
		}
		// Four tags, Tag_089 to Tag_092, all required for picture 9.
		if(CompList.Contains(CatManager.CatTag.Tag_089)&&CompList.Contains(CatManager.CatTag.Tag_090)
			&&CompList.Contains(CatManager.CatTag.Tag_091)&&CompList.Contains(CatManager.CatTag.Tag_092)
			) {
			SaveData.SetBool ("Picture9Comp", true);
		}
		// Six tags, Tag_093 to Tag_098, all required for picture 10.
		if(CompList.Contains(CatManager.CatTag.Tag_093)&&CompList.Contains(CatManager.CatTag.Tag_094)
			&&CompList.Contains(CatManager.CatTag.Tag_095)&&CompList.Contains(CatManager.CatTag.Tag_096)
			&&CompList.Contains(CatManager.CatTag.Tag_097)&&CompList.Contains(CatManager.CatTag.Tag_098)
			) {
			SaveData.SetBool ("Picture10Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_099)&&CompList.Contains(CatManager.CatTag.Tag_100)
			&&CompList.Contains(CatManager.CatTag.Tag_101)&&CompList.Contains(CatManager.CatTag.Tag_102)
			&&CompList.Contains(CatManager.CatTag.Tag_103)
			) {
			SaveData.SetBool ("Picture11Comp", true);
		}
		// Ten tags, Tag_104 to Tag_113, all required for picture 12.
		if(CompList.Contains(CatManager.CatTag.Tag_104)&&CompList.Contains(CatManager.CatTag.Tag_105)
			&&CompList.Contains(CatManager.CatTag.Tag_106)&&CompList.Contains(CatManager.CatTag.Tag_107)
			&&CompList.Contains(CatManager.CatTag.Tag_108)&&CompList.Contains(CatManager.CatTag.Tag_109)
			&&CompList.Contains(CatManager.CatTag.Tag_110)&&CompList.Contains(CatManager.CatTag.Tag_111)
			&&CompList.Contains(CatManager.CatTag.Tag_112)&&CompList.Contains(CatManager.CatTag.Tag_113)
			) {
			SaveData.SetBool ("Picture12Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_114)&&CompList.Contains(CatManager.CatTag.Tag_115)
			&&CompList.Contains(CatManager.CatTag.Tag_116)&&CompList.Contains(CatManager.CatTag.Tag_117)
			&&CompList.Contains(CatManager.CatTag.Tag_118)&&CompList.Contains(CatManager.CatTag.Tag_119)
			&&CompList.Contains(CatManager.CatTag.Tag_120)&&CompList.Contains(CatManager.CatTag.Tag_121)
			&&CompList.Contains(CatManager.CatTag.Tag_122)
			) {
			SaveData.SetBool ("Picture13Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_123)&&CompList.Contains(CatManager.CatTag.Tag_124)
			&&CompList.Contains(CatManager.CatTag.Tag_125)&&CompList.Contains(CatManager.CatTag.Tag_126)
			&&CompList.Contains(CatManager.CatTag.Tag_127)
			) {
			SaveData.SetBool ("Picture14Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_128)&&CompList.Contains(CatManager.CatTag.Tag_129)
			&&CompList.Contains(CatManager.CatTag.Tag_130)&&CompList.Contains(CatManager.CatTag.Tag_131)
			&&CompList.Contains(CatManager.CatTag.Tag_132)
			) {
			SaveData.SetBool ("Picture15Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_133)&&CompList.Contains(CatManager.CatTag.Tag_134)
			&&CompList.Contains(CatManager.CatTag.Tag_135)
			) {
			SaveData.SetBool ("Picture16Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_136)&&CompList.Contains(CatManager.CatTag.Tag_137)
			&&CompList.Contains(CatManager.CatTag.Tag_138)
			) {
			SaveData.SetBool ("Picture17Comp", true);
		}
		// Two tags, Tag_139 and Tag_140, both required for picture 18.
		if(CompList.Contains(CatManager.CatTag.Tag_139)&&CompList.Contains(CatManager.CatTag.Tag_140)
			) {
			SaveData.SetBool ("Picture18Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_141)&&CompList.Contains(CatManager.CatTag.Tag_142)
			&&CompList.Contains(CatManager.CatTag.Tag_143)
			) {
			SaveData.SetBool ("Picture19Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_144)&&CompList.Contains(CatManager.CatTag.Tag_145)
			) {
			SaveData.SetBool ("Picture20Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_146)&&CompList.Contains(CatManager.CatTag.Tag_147)
			&&CompList.Contains(CatManager.CatTag.Tag_148)
			) {
			SaveData.SetBool ("Picture21Comp", true);
		}
		if(CompList.Contains(CatManager.CatTag.Tag_149)&&CompList.Contains(CatManager.CatTag.Tag_150)
			&&CompList.Contains(CatManager.CatTag.Tag_151)
			) {
			SaveData.SetBool ("Picture22Comp", true);
		}
		// Pictures 23 to 26 each complete from a single tag, Tag_152 to Tag_155 in turn.
		if (CompList.Contains (CatManager.CatTag.Tag_152)) {SaveData.SetBool ("Picture23Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_153)) {SaveData.SetBool ("Picture24Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_154)) {SaveData.SetBool ("Picture25Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_155)) {SaveData.SetBool ("Picture26Comp", true);}
		if(CompList.Contains(CatManager.CatTag.Tag_156)&&CompList.Contains(CatManager.CatTag.Tag_157)
			&&CompList.Contains(CatManager.CatTag.Tag_158)
			) {
			SaveData.SetBool ("Picture27Comp", true);
		}
		if (CompList.Contains (CatManager.CatTag.Tag_159)) {SaveData.SetBool ("Picture28Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_160)) {SaveData.SetBool ("Picture29Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_161)) {SaveData.SetBool ("Picture30Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_162)) {SaveData.SetBool ("Picture31Comp", true);}
		// Two tags, Tag_163 and Tag_164, both required for picture 32.
		if(CompList.Contains(CatManager.CatTag.Tag_163)&&CompList.Contains(CatManager.CatTag.Tag_164)
			) {
			SaveData.SetBool ("Picture32Comp", true);
		}
		if (CompList.Contains (CatManager.CatTag.Tag_165)) {SaveData.SetBool ("Picture33Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_166)) {SaveData.SetBool ("Picture34Comp", true);}
		// This is the largest group: thirty-four tags, Tag_167 to Tag_200, all required for
		// picture 35.
		if(CompList.Contains(CatManager.CatTag.Tag_167)&&CompList.Contains(CatManager.CatTag.Tag_168)
			&&CompList.Contains(CatManager.CatTag.Tag_169)&&CompList.Contains(CatManager.CatTag.Tag_170)
			&&CompList.Contains(CatManager.CatTag.Tag_171)&&CompList.Contains(CatManager.CatTag.Tag_172)
			&&CompList.Contains(CatManager.CatTag.Tag_173)&&CompList.Contains(CatManager.CatTag.Tag_174)
			&&CompList.Contains(CatManager.CatTag.Tag_175)&&CompList.Contains(CatManager.CatTag.Tag_176)
			&&CompList.Contains(CatManager.CatTag.Tag_177)&&CompList.Contains(CatManager.CatTag.Tag_178)
			&&CompList.Contains(CatManager.CatTag.Tag_179)&&CompList.Contains(CatManager.CatTag.Tag_180)
			&&CompList.Contains(CatManager.CatTag.Tag_181)&&CompList.Contains(CatManager.CatTag.Tag_182)
			&&CompList.Contains(CatManager.CatTag.Tag_183)&&CompList.Contains(CatManager.CatTag.Tag_184)
			&&CompList.Contains(CatManager.CatTag.Tag_185)&&CompList.Contains(CatManager.CatTag.Tag_186)
			&&CompList.Contains(CatManager.CatTag.Tag_187)&&CompList.Contains(CatManager.CatTag.Tag_188)
			&&CompList.Contains(CatManager.CatTag.Tag_189)&&CompList.Contains(CatManager.CatTag.Tag_190)
			&&CompList.Contains(CatManager.CatTag.Tag_191)&&CompList.Contains(CatManager.CatTag.Tag_192)
			&&CompList.Contains(CatManager.CatTag.Tag_193)&&CompList.Contains(CatManager.CatTag.Tag_194)
			&&CompList.Contains(CatManager.CatTag.Tag_195)&&CompList.Contains(CatManager.CatTag.Tag_196)
			&&CompList.Contains(CatManager.CatTag.Tag_197)&&CompList.Contains(CatManager.CatTag.Tag_198)
			&&CompList.Contains(CatManager.CatTag.Tag_199)&&CompList.Contains(CatManager.CatTag.Tag_200)
			) {
			SaveData.SetBool ("Picture35Comp", true);
		}
		if (CompList.Contains (CatManager.CatTag.Tag_201)) {SaveData.SetBool ("Picture36Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_202)) {SaveData.SetBool ("Picture37Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_203)) {SaveData.SetBool ("Picture38Comp", true);}
		if (CompList.Contains (CatManager.CatTag.Tag_204)) {SaveData.SetBool ("Picture39Comp", true);}
		// Tag_205 is the last tag checked and picture 40 the last flag written, matching the upper
		// bound of the loop below.
		if (CompList.Contains (CatManager.CatTag.Tag_205)) {SaveData.SetBool ("Picture40Comp", true);}
			
		// Walks the flags in index order and stops at the first false one. PictureAllComp is
		// written only if the walk reaches i == 40 and finds that flag true. Adding a picture
		// means adding its block above and raising this bound with it.
		for(int i=0;i<=40;i++){//40はPicturesの配列数-1

			// The key is built as "Picture" + i + "Comp", the same shape as the keys written
			// above. false is passed as the fallback value for a key that has not been saved yet.
			if (SaveData.GetBool ("Picture" + i.ToString () + "Comp", false)) {
				// Only the last index writes anything. A true flag at any earlier index just lets
				// the loop go on.
				if (i == 40) {
					SaveData.SetBool ("PictureAllComp", true);
				}
			} else {
				// For example, flags 0 to 4 true and flag 5 false end the loop at i = 5. Flags 6
				// to 40 are then never read, and PictureAllComp is left as it was.
				break;
			}
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
