/*
 * When the component is enabled, counts how many tags in each of 41 groups of numbered tags pass
 * CatManager.instance.checkCatByTag, and writes each group's tally into a matching UI Text. Tag
 * numbers 1 through 205 are split into 41 back-to-back ranges with no gaps or overlaps, so each
 * tag is checked exactly once and group k's count can never exceed the size of its range. Each tag
 * number is turned into an enum name such as "Tag_007", parsed into CatManager.CatTag, and passed
 * to the check. The work needs CatManager.instance to be set, the enum to contain every name from
 * Tag_001 to Tag_205, and catCountText to hold at least 41 labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class CatCountController : MonoBehaviour {
	/// <summary>
	/// Labels set in the Inspector, where element k shows the tally for group k (0 to 40). If the
	/// array is shorter than 41, the first missing index throws IndexOutOfRangeException. OnEnable
	/// then stops, leaving earlier labels updated and later ones untouched.
	/// </summary>
	public Text[] catCountText;
	/// <summary>
	/// Holds a copy of each group's tally. It is overwritten group by group in OnEnable and is not
	/// reset by the clearing loop, since every slot is reassigned before OnEnable finishes.
	/// </summary>
	private int[] catCount = new int[41];
	/// <summary>
	/// Running tallies, one slot per group, so the size 41 matches group indices 0 through 40.
	/// Adding a group beyond index 40 would need both arrays enlarged.
	/// </summary>
	private int[] count = new int[41];

	/// <summary>
	/// Unity calls OnEnable each time the component becomes enabled, so the tallies are rebuilt
	/// from CatManager's current answers whenever this object is shown again.
	/// </summary>
	void OnEnable () 
	{
		// Clearing comes first because the arrays live as long as the component. Without it, each
		// re-enable would add the new results on top of the old ones, so one passing tag would
		// read 1, then 2, and so on.
		for (int i = 0; i <= 40; i++) 
		{
			count [i] = 0;
		}
		// Group 0 covers only tag 1, so this loop runs once. All 41 loops share one body and
		// differ only in their number range and group index.
		for (int number = 1; number <= 1; number++) 
		{
			// "D3" zero-pads to three digits: number 7 gives "Tag_007" and number 152 gives
			// "Tag_152". The highest number used is 205, so every name has exactly three digits.
			string stringNumber = "Tag_" + number.ToString("D3");
			// Enum.Parse matches the name case-sensitively and throws ArgumentException if
			// CatManager.CatTag has no member with that name. That would abort OnEnable, leaving
			// every later group's label unchanged.
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			// The count rises only when checkCatByTag returns true for this tag. What that check
			// decides is left to CatManager.
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [0]++;
			}
			// The copy and label update sit inside the loop, so they repeat on each tag, and the
			// value left after the last tag is the group total. For example, if 5 of group 2's 24
			// tags pass, its label ends at "5".
			catCount [0] = count [0] ;
			// Only the label at the group's own index is written here. A null entry in
			// catCountText would throw NullReferenceException at this point.
			catCountText [0].text = count [0].ToString ();
		}
		// Group 1 is tag 2 alone, a single pass like group 0.
		for (int number = 2; number <= 2; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [1]++;
			}
			catCount [1] = count [1] ;
			catCountText [1].text = count [1].ToString ();
		}
		// Group 2 spans tags 3 to 26, which is 24 tags, so its label shows a number from 0 to 24.
		for (int number = 3; number <= 26; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [2]++;
			}
			catCount [2] = count [2] ;
			catCountText [2].text = count [2].ToString ();
		}
		// Group 3 spans tags 27 to 29, three tags, and starts right after group 2's last tag, so
		// no number is skipped.
		for (int number = 27; number <= 29; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [3]++;
			}
			catCount [3] = count [3] ;
			catCountText [3].text = count [3].ToString ();
		}
		// Group 4 covers tags 30 to 32.
		for (int number = 30; number <= 32; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [4]++;
			}
			catCount [4] = count [4] ;
			catCountText [4].text = count [4].ToString ();
		}
		// Group 5 is tag 33 alone.
		for (int number = 33; number <= 33; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [5]++;
			}
			catCount [5] = count [5] ;
			catCountText [5].text = count [5].ToString ();
		}
		// Group 6 spans tags 34 to 52, 19 tags.
		for (int number = 34; number <= 52; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [6]++;
			}
			catCount [6] = count [6] ;
			catCountText [6].text = count [6].ToString ();
		}
		// Group 7 spans tags 53 to 72, 20 tags.
		for (int number = 53; number <= 72; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [7]++;
			}
			catCount [7] = count [7] ;
			catCountText [7].text = count [7].ToString ();
		}
		// Group 8 spans tags 73 to 88, 16 tags.
		for (int number = 73; number <= 88; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [8]++;
			}
			catCount [8] = count [8] ;
			catCountText [8].text = count [8].ToString ();
		}
		// Group 9 spans tags 89 to 92, four tags.
		for (int number = 89; number <= 92; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [9]++;
			}
			catCount [9] = count [9] ;
			catCountText [9].text = count [9].ToString ();
		}
		for (int number = 93; number <= 98; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [10]++;
			}
			catCount [10] = count [10] ;
			catCountText [10].text = count [10].ToString ();
		}
		for (int number = 99; number <= 103; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [11]++;
			}
			catCount [11] = count [11] ;
			catCountText [11].text = count [11].ToString ();
		}
		// Group 12 spans tags 104 to 113, ten tags.
		for (int number = 104; number <= 113; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [12]++;
			}
			catCount [12] = count [12] ;
			catCountText [12].text = count [12].ToString ();
		}
		for (int number = 114; number <= 122; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [13]++;
			}
			catCount [13] = count [13] ;
			catCountText [13].text = count [13].ToString ();
		}
		for (int number = 123; number <= 127; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [14]++;
			}
			catCount [14] = count [14] ;
			catCountText [14].text = count [14].ToString ();
		}
		for (int number = 128; number <= 132; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [15]++;
			}
			catCount [15] = count [15] ;
			catCountText [15].text = count [15].ToString ();
		}
		for (int number = 133; number <= 135; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [16]++;
			}
			catCount [16] = count [16] ;
			catCountText [16].text = count [16].ToString ();
		}
		for (int number = 136; number <= 138; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [17]++;
			}
			catCount [17] = count [17] ;
			catCountText [17].text = count [17].ToString ();
		}
		// Group 18 covers only tags 139 and 140, so its label reads 0, 1 or 2.
		for (int number = 139; number <= 140; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [18]++;
			}
			catCount [18] = count [18] ;
			catCountText [18].text = count [18].ToString ();
		}
		for (int number = 141; number <= 143; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [19]++;
			}
			catCount [19] = count [19] ;
			catCountText [19].text = count [19].ToString ();
		}
		for (int number = 144; number <= 145; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [20]++;
			}
			catCount [20] = count [20] ;
			catCountText [20].text = count [20].ToString ();
		}
		for (int number = 146; number <= 148; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [21]++;
			}
			catCount [21] = count [21] ;
			catCountText [21].text = count [21].ToString ();
		}
		for (int number = 149; number <= 151; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [22]++;
			}
			catCount [22] = count [22] ;
			catCountText [22].text = count [22].ToString ();
		}
		// Groups 23 through 26 each hold one tag (152 to 155), so each of their labels reads
		// either 0 or 1.
		for (int number = 152; number <= 152 ; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [23]++;
			}
			catCount [23] = count [23] ;
			catCountText [23].text = count [23].ToString ();
		}
		for (int number = 153; number <= 153; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [24]++;
			}
			catCount [24] = count [24] ;
			catCountText [24].text = count [24].ToString ();
		}
		for (int number = 154; number <= 154; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [25]++;
			}
			catCount [25] = count [25] ;
			catCountText [25].text = count [25].ToString ();
		}
		for (int number = 155; number <= 155; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [26]++;
			}
			catCount [26] = count [26] ;
			catCountText [26].text = count [26].ToString ();
		}
		// Group 27 spans tags 156 to 158.
		for (int number = 156; number <= 158; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [27]++;
			}
			catCount [27] = count [27] ;
			catCountText [27].text = count [27].ToString ();
		}
		for (int number = 159; number <= 159 ; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [28]++;
			}
			catCount [28] = count [28] ;
			catCountText [28].text = count [28].ToString ();
		}
		for (int number = 160; number <= 160; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [29]++;
			}
			catCount [29] = count [29] ;
			catCountText [29].text = count [29].ToString ();
		}
		for (int number = 161; number <= 161 ; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [30]++;
			}
			catCount [30] = count [30] ;
			catCountText [30].text = count [30].ToString ();
		}
		for (int number = 162; number <= 162; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [31]++;
			}
			catCount [31] = count [31] ;
			catCountText [31].text = count [31].ToString ();
		}
		// Group 32 covers tags 163 and 164.
		for (int number = 163; number <= 164; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [32]++;
			}
			catCount [32] = count [32] ;
			catCountText [32].text = count [32].ToString ();
		}
		for (int number = 165; number <= 165; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [33]++;
			}
			catCount [33] = count [33] ;
			catCountText [33].text = count [33].ToString ();
		}
		for (int number = 166; number <= 166; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [34]++;
			}
			catCount [34] = count [34] ;
			catCountText [34].text = count [34].ToString ();
		}
		// Group 35 spans tags 167 to 200, which is 34 tags and the largest range of any group.
		for (int number = 167; number <= 200; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [35]++;
			}
			catCount [35] = count [35] ;
			catCountText [35].text = count [35].ToString ();
		}
		for (int number = 201; number <= 201; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [36]++;
			}
			catCount [36] = count [36] ;
			catCountText [36].text = count [36].ToString ();
		}
		for (int number = 202; number <= 202; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [37]++;
			}
			catCount [37] = count [37] ;
			catCountText [37].text = count [37].ToString ();
		}
		for (int number = 203; number <= 203; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [38]++;
			}
			catCount [38] = count [38] ;
			catCountText [38].text = count [38].ToString ();
		}
		for (int number = 204; number <= 204; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [39]++;
			}
			catCount [39] = count [39] ;
			catCountText [39].text = count [39].ToString ();
		}
		// Group 40 is tag 205, the highest number checked, and index 40 is the last slot in both
		// 41-element arrays and the last label required in catCountText.
		for (int number = 205; number <= 205; number++) 
		{
			string stringNumber = "Tag_" + number.ToString("D3");
			CatManager.CatTag catTag = (CatManager.CatTag)System.Enum.Parse (typeof(CatManager.CatTag), stringNumber);
			if (CatManager.instance.checkCatByTag (catTag)) 
			{
				count [40]++;
			}
			catCount [40] = count [40] ;
			catCountText [40].text = count [40].ToString ();
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
