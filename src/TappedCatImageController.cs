/*
 * Opens the picture view for the cat id saved under "NowTappedCat" when this button is pressed.
 * Until then, Update keeps the Dictionary object active on every frame the button is enabled.
 * openPicture shows the dictionary panels, has DictionaryController run checkCatColor, disables
 * the button and swaps this image and the MiniZukan image to the "Sprites/clear" sprite. It then
 * maps the saved id, from "cat001" to "cat205", onto one of forty-one entries in Picture and
 * activates that entry.
 */
using UnityEngine;

public class TappedCatImageController : MonoBehaviour {
    public GameObject Picture0;
    /// <summary>
    /// Indexed 0 through 40 by openPicture, so it needs at least forty-one entries. A shorter array
    /// throws only when a saved id maps past its end; for example, "cat205" reads Picture[40].
    /// </summary>
    public GameObject[] Picture;
    /// <summary>
    /// Must carry a DictionaryController, because openPicture calls checkCatColor on it.
    /// </summary>
    public GameObject Dictionary;
    public GameObject Pictures;
    public GameObject DictionaryDetail;
    /// <summary>
    /// Only its Image sprite is touched here; it is set to the clear sprite when a picture is
    /// opened.
    /// </summary>
    public GameObject MiniZukan;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


        // Runs every frame and looks up the Button each time. While the Button stays enabled,
        // Dictionary is set active again, so hiding Dictionary elsewhere does not last until
        // openPicture turns the Button off. The object must carry a Button; without one,
        // GetComponent returns null and this line throws NullReferenceException each frame.
        if (this.gameObject.GetComponent<UnityEngine.UI.Button>().enabled == true)
        {
            Dictionary.SetActive(true);

        }


	
	}

    /// <summary>
    /// Does the panel work first and the id lookup last, so the panels and clear sprites are
    /// applied even when the saved id matches no group.
    /// </summary>
    public void openPicture()
    {
        Dictionary.SetActive(true);
        DictionaryDetail.SetActive(true);
        Pictures.SetActive(true);
        // checkCatColor runs before any picture entry below is activated, so it sees the
        // dictionary with none of this call's pictures switched on.
        Dictionary.GetComponent<DictionaryController>().checkCatColor();
        // Turning the Button component off stops Update from reactivating Dictionary each frame
        // and stops further clicks on this object. Nothing in this class turns it back on.
        this.gameObject.GetComponent<UnityEngine.UI.Button>().enabled = false;
        // Resources.Load looks for a Sprite at Resources/Sprites/clear. If there is none, it
        // returns null and the Image is left with a null sprite.
        this.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/clear");
        // The same sprite is loaded again for MiniZukan, so both images change together.
        MiniZukan.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/clear");


        // Each test re-reads "NowTappedCat" with an empty-string default, and nothing in this
        // method writes that key between reads, so every test sees one value. Comparisons are
        // exact ordinal matches on zero-padded ids: "cat001" matches here, but "cat1" or "Cat001"
        // matches nothing. A missing key gives an empty string that fails every test.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat001")
        {
            Picture[0].SetActive(true);
        }
        // The groups cover cat001 through cat205 with no gaps or overlaps, so any id in that range
        // activates exactly one entry. The ifs are independent rather than else-if, but because
        // the ranges are disjoint, no more than one of them can fire.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat002")
        {
            Picture[1].SetActive(true);
        }

        // Twenty-four ids share index 2, with "cat003" and "cat026" as the ends of the range; a
        // saved "cat010" activates Picture[2].
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat003" || SaveData.GetString("NowTappedCat", string.Empty) == "cat004" || SaveData.GetString("NowTappedCat", string.Empty) == "cat005" || SaveData.GetString("NowTappedCat", string.Empty) == "cat006" || SaveData.GetString("NowTappedCat", string.Empty) == "cat007" || SaveData.GetString("NowTappedCat", string.Empty) == "cat008" || SaveData.GetString("NowTappedCat", string.Empty) == "cat009" || SaveData.GetString("NowTappedCat", string.Empty) == "cat010" || SaveData.GetString("NowTappedCat", string.Empty) == "cat011" || SaveData.GetString("NowTappedCat", string.Empty) == "cat012" || SaveData.GetString("NowTappedCat", string.Empty) == "cat013" || SaveData.GetString("NowTappedCat", string.Empty) == "cat014" || SaveData.GetString("NowTappedCat", string.Empty) == "cat015" || SaveData.GetString("NowTappedCat", string.Empty) == "cat016" || SaveData.GetString("NowTappedCat", string.Empty) == "cat017" || SaveData.GetString("NowTappedCat", string.Empty) == "cat018" || SaveData.GetString("NowTappedCat", string.Empty) == "cat019" || SaveData.GetString("NowTappedCat", string.Empty) == "cat020" || SaveData.GetString("NowTappedCat", string.Empty) == "cat021" || SaveData.GetString("NowTappedCat", string.Empty) == "cat022" || SaveData.GetString("NowTappedCat", string.Empty) == "cat023" || SaveData.GetString("NowTappedCat", string.Empty) == "cat024" || SaveData.GetString("NowTappedCat", string.Empty) == "cat025" || SaveData.GetString("NowTappedCat", string.Empty) == "cat026")
        {
            Picture[2].SetActive(true);
        }
        // Three ids, cat027 to cat029, map to index 3; the next group starts at cat030.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat027" || SaveData.GetString("NowTappedCat", string.Empty) == "cat028" || SaveData.GetString("NowTappedCat", string.Empty) == "cat029")
        {
            Picture[3].SetActive(true);
        }

        // Index 4 takes cat030 to cat032, and index 5 below takes the single id cat033.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat030" || SaveData.GetString("NowTappedCat", string.Empty) == "cat031" || SaveData.GetString("NowTappedCat", string.Empty) == "cat032")
        {
            Picture[4].SetActive(true);
        }
        // This group has a single id, which shows that the mapping does not use a fixed number of
        // ids per picture.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat033")
        {
            Picture[5].SetActive(true);
        }

        // Nineteen ids, cat034 to cat052, share index 6.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat034" || SaveData.GetString("NowTappedCat", string.Empty) == "cat035" || SaveData.GetString("NowTappedCat", string.Empty) == "cat036" || SaveData.GetString("NowTappedCat", string.Empty) == "cat037" || SaveData.GetString("NowTappedCat", string.Empty) == "cat038" || SaveData.GetString("NowTappedCat", string.Empty) == "cat039" || SaveData.GetString("NowTappedCat", string.Empty) == "cat040" || SaveData.GetString("NowTappedCat", string.Empty) == "cat041" || SaveData.GetString("NowTappedCat", string.Empty) == "cat042" || SaveData.GetString("NowTappedCat", string.Empty) == "cat043" || SaveData.GetString("NowTappedCat", string.Empty) == "cat044" || SaveData.GetString("NowTappedCat", string.Empty) == "cat045" || SaveData.GetString("NowTappedCat", string.Empty) == "cat046" || SaveData.GetString("NowTappedCat", string.Empty) == "cat047" || SaveData.GetString("NowTappedCat", string.Empty) == "cat048" || SaveData.GetString("NowTappedCat", string.Empty) == "cat049" || SaveData.GetString("NowTappedCat", string.Empty) == "cat050" || SaveData.GetString("NowTappedCat", string.Empty) == "cat051" || SaveData.GetString("NowTappedCat", string.Empty) == "cat052")
        {
            Picture[6].SetActive(true);
        }
        // Twenty ids, cat053 through cat072, share index 7; a saved "cat060" activates Picture[7].
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat053" || SaveData.GetString("NowTappedCat", string.Empty) == "cat054" || SaveData.GetString("NowTappedCat", string.Empty) == "cat055" || SaveData.GetString("NowTappedCat", string.Empty) == "cat056" || SaveData.GetString("NowTappedCat", string.Empty) == "cat057" || SaveData.GetString("NowTappedCat", string.Empty) == "cat058" || SaveData.GetString("NowTappedCat", string.Empty) == "cat059" || SaveData.GetString("NowTappedCat", string.Empty) == "cat060" || SaveData.GetString("NowTappedCat", string.Empty) == "cat061" || SaveData.GetString("NowTappedCat", string.Empty) == "cat062" || SaveData.GetString("NowTappedCat", string.Empty) == "cat063" || SaveData.GetString("NowTappedCat", string.Empty) == "cat064" || SaveData.GetString("NowTappedCat", string.Empty) == "cat065" || SaveData.GetString("NowTappedCat", string.Empty) == "cat066" || SaveData.GetString("NowTappedCat", string.Empty) == "cat067" || SaveData.GetString("NowTappedCat", string.Empty) == "cat068" || SaveData.GetString("NowTappedCat", string.Empty) == "cat069" || SaveData.GetString("NowTappedCat", string.Empty) == "cat070" || SaveData.GetString("NowTappedCat", string.Empty) == "cat071" || SaveData.GetString("NowTappedCat", string.Empty) == "cat072")
        {
            Picture[7].SetActive(true);
        }

        // Sixteen ids, cat073 to cat088, map to index 8.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat073" || SaveData.GetString("NowTappedCat", string.Empty) == "cat074" || SaveData.GetString("NowTappedCat", string.Empty) == "cat075" || SaveData.GetString("NowTappedCat", string.Empty) == "cat076" || SaveData.GetString("NowTappedCat", string.Empty) == "cat077" || SaveData.GetString("NowTappedCat", string.Empty) == "cat078" || SaveData.GetString("NowTappedCat", string.Empty) == "cat079" || SaveData.GetString("NowTappedCat", string.Empty) == "cat080" || SaveData.GetString("NowTappedCat", string.Empty) == "cat081" || SaveData.GetString("NowTappedCat", string.Empty) == "cat082" || SaveData.GetString("NowTappedCat", string.Empty) == "cat083" || SaveData.GetString("NowTappedCat", string.Empty) == "cat084" || SaveData.GetString("NowTappedCat", string.Empty) == "cat085" || SaveData.GetString("NowTappedCat", string.Empty) == "cat086" || SaveData.GetString("NowTappedCat", string.Empty) == "cat087" || SaveData.GetString("NowTappedCat", string.Empty) == "cat088")
        {
            Picture[8].SetActive(true);
        }


        // Four ids, cat089 to cat092, map to index 9.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat089" || SaveData.GetString("NowTappedCat", string.Empty) == "cat090" || SaveData.GetString("NowTappedCat", string.Empty) == "cat091" || SaveData.GetString("NowTappedCat", string.Empty) == "cat092")
        {
            Picture[9].SetActive(true);
        }

        // Six ids, cat093 to cat098, map to index 10.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat093" || SaveData.GetString("NowTappedCat", string.Empty) == "cat094" || SaveData.GetString("NowTappedCat", string.Empty) == "cat095" || SaveData.GetString("NowTappedCat", string.Empty) == "cat096" || SaveData.GetString("NowTappedCat", string.Empty) == "cat097" || SaveData.GetString("NowTappedCat", string.Empty) == "cat098")
        {
            Picture[10].SetActive(true);
        }

        // cat099 to cat103 map to index 11. The numeric part moves from two to three significant
        // digits here, and the saved text is still compared as is, so "cat100" must be stored
        // exactly in that form.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat099" || SaveData.GetString("NowTappedCat", string.Empty) == "cat100" || SaveData.GetString("NowTappedCat", string.Empty) == "cat101" || SaveData.GetString("NowTappedCat", string.Empty) == "cat102" || SaveData.GetString("NowTappedCat", string.Empty) == "cat103")
        {
            Picture[11].SetActive(true);
        }
        // Ten ids, cat104 to cat113, map to index 12.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat104" || SaveData.GetString("NowTappedCat", string.Empty) == "cat105" || SaveData.GetString("NowTappedCat", string.Empty) == "cat106" || SaveData.GetString("NowTappedCat", string.Empty) == "cat107" || SaveData.GetString("NowTappedCat", string.Empty) == "cat108" || SaveData.GetString("NowTappedCat", string.Empty) == "cat109" || SaveData.GetString("NowTappedCat", string.Empty) == "cat110" || SaveData.GetString("NowTappedCat", string.Empty) == "cat111" || SaveData.GetString("NowTappedCat", string.Empty) == "cat112" || SaveData.GetString("NowTappedCat", string.Empty) == "cat113")
        {
            Picture[12].SetActive(true);
        }

        // Nine ids, cat114 to cat122, map to index 13.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat114" || SaveData.GetString("NowTappedCat", string.Empty) == "cat115" || SaveData.GetString("NowTappedCat", string.Empty) == "cat116" || SaveData.GetString("NowTappedCat", string.Empty) == "cat117" || SaveData.GetString("NowTappedCat", string.Empty) == "cat118" || SaveData.GetString("NowTappedCat", string.Empty) == "cat119" || SaveData.GetString("NowTappedCat", string.Empty) == "cat120" || SaveData.GetString("NowTappedCat", string.Empty) == "cat121" || SaveData.GetString("NowTappedCat", string.Empty) == "cat122")
        {
            Picture[13].SetActive(true);
        }
        // Two runs of five ids follow: cat123 to cat127 go to index 14, and cat128 to cat132 go to
        // index 15.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat123" || SaveData.GetString("NowTappedCat", string.Empty) == "cat124" || SaveData.GetString("NowTappedCat", string.Empty) == "cat125" || SaveData.GetString("NowTappedCat", string.Empty) == "cat126" || SaveData.GetString("NowTappedCat", string.Empty) == "cat127")
        {
            Picture[14].SetActive(true);
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat128" || SaveData.GetString("NowTappedCat", string.Empty) == "cat129" || SaveData.GetString("NowTappedCat", string.Empty) == "cat130" || SaveData.GetString("NowTappedCat", string.Empty) == "cat131" || SaveData.GetString("NowTappedCat", string.Empty) == "cat132")
        {
            Picture[15].SetActive(true);
        }

        // cat133 to cat135 go to index 16, and cat136 to cat138 below go to index 17.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat133" || SaveData.GetString("NowTappedCat", string.Empty) == "cat134" || SaveData.GetString("NowTappedCat", string.Empty) == "cat135")
        {
            Picture[16].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat136" || SaveData.GetString("NowTappedCat", string.Empty) == "cat137" || SaveData.GetString("NowTappedCat", string.Empty) == "cat138")
        {
            Picture[17].SetActive(true);
        }

        // Only two ids, cat139 and cat140, map to index 18.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat139" || SaveData.GetString("NowTappedCat", string.Empty) == "cat140")
        {
            Picture[18].SetActive(true);
        }
        // cat141 to cat143 map to index 19, and the pair cat144 and cat145 below maps to index 20.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat141" || SaveData.GetString("NowTappedCat", string.Empty) == "cat142" || SaveData.GetString("NowTappedCat", string.Empty) == "cat143")
        {
            Picture[19].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat144" || SaveData.GetString("NowTappedCat", string.Empty) == "cat145")
        {
            Picture[20].SetActive(true);
        }

        // cat146 to cat148 go to index 21, and cat149 to cat151 below go to index 22.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat146" || SaveData.GetString("NowTappedCat", string.Empty) == "cat147" || SaveData.GetString("NowTappedCat", string.Empty) == "cat148")
        {
            Picture[21].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat149" || SaveData.GetString("NowTappedCat", string.Empty) == "cat150" || SaveData.GetString("NowTappedCat", string.Empty) == "cat151")
        {
            Picture[22].SetActive(true);
        }

        // From here through index 26, each picture has exactly one id, following index = id − 129:
        // cat152 gives 23, and cat155 gives 26.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat152")
        {
            Picture[23].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat153")
        {
            Picture[24].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat154")
        {
            Picture[25].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat155")
        {
            Picture[26].SetActive(true);
        }

        // Three ids, cat156 to cat158, share index 27, which shifts the offset for the one-to-one
        // run after it.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat156" || SaveData.GetString("NowTappedCat", string.Empty) == "cat157" || SaveData.GetString("NowTappedCat", string.Empty) == "cat158")
        {
            Picture[27].SetActive(true);
        }

        // A single-id run starts again here, following index = id − 131: cat159 gives 28, and
        // cat162 gives 31.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat159")
        {
            Picture[28].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat160")
        {
            Picture[29].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat161")
        {
            Picture[30].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat162")
        {
            Picture[31].SetActive(true);
        }

        // The pair cat163 and cat164 shares index 32.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat163" || SaveData.GetString("NowTappedCat", string.Empty) == "cat164")
        {
            Picture[32].SetActive(true);
        }

        // cat165 gives index 33, and cat166 below gives index 34.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat165")
        {
            Picture[33].SetActive(true);
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat166")
        {
            Picture[34].SetActive(true);
        }
        // This is the largest group: thirty-four ids, cat167 through cat200, all activate
        // Picture[35]. A saved "cat199" lands here.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat167" || SaveData.GetString("NowTappedCat", string.Empty) == "cat168" || SaveData.GetString("NowTappedCat", string.Empty) == "cat169" || SaveData.GetString("NowTappedCat", string.Empty) == "cat170" || SaveData.GetString("NowTappedCat", string.Empty) == "cat171" || SaveData.GetString("NowTappedCat", string.Empty) == "cat172" || SaveData.GetString("NowTappedCat", string.Empty) == "cat173" || SaveData.GetString("NowTappedCat", string.Empty) == "cat174" || SaveData.GetString("NowTappedCat", string.Empty) == "cat175" || SaveData.GetString("NowTappedCat", string.Empty) == "cat176" || SaveData.GetString("NowTappedCat", string.Empty) == "cat177" || SaveData.GetString("NowTappedCat", string.Empty) == "cat178" || SaveData.GetString("NowTappedCat", string.Empty) == "cat179" || SaveData.GetString("NowTappedCat", string.Empty) == "cat180" || SaveData.GetString("NowTappedCat", string.Empty) == "cat181" || SaveData.GetString("NowTappedCat", string.Empty) == "cat182" || SaveData.GetString("NowTappedCat", string.Empty) == "cat183" || SaveData.GetString("NowTappedCat", string.Empty) == "cat184" || SaveData.GetString("NowTappedCat", string.Empty) == "cat185" || SaveData.GetString("NowTappedCat", string.Empty) == "cat186" || SaveData.GetString("NowTappedCat", string.Empty) == "cat187" || SaveData.GetString("NowTappedCat", string.Empty) == "cat188" || SaveData.GetString("NowTappedCat", string.Empty) == "cat189" || SaveData.GetString("NowTappedCat", string.Empty) == "cat190" || SaveData.GetString("NowTappedCat", string.Empty) == "cat191" || SaveData.GetString("NowTappedCat", string.Empty) == "cat192" || SaveData.GetString("NowTappedCat", string.Empty) == "cat193" || SaveData.GetString("NowTappedCat", string.Empty) == "cat194" || SaveData.GetString("NowTappedCat", string.Empty) == "cat195" || SaveData.GetString("NowTappedCat", string.Empty) == "cat196" || SaveData.GetString("NowTappedCat", string.Empty) == "cat197" || SaveData.GetString("NowTappedCat", string.Empty) == "cat198" || SaveData.GetString("NowTappedCat", string.Empty) == "cat199" || SaveData.GetString("NowTappedCat", string.Empty) == "cat200")
        {
            Picture[35].SetActive(true);
        }

        // The last five pictures each have one id, following index = id − 165, so cat201 gives 36
        // and cat205 gives 40.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat201")
        {
            Picture[36].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat202")
        {
            Picture[37].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat203")
        {
            Picture[38].SetActive(true);
        }

        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat204")
        {
            Picture[39].SetActive(true);
        }

        // cat205 is the highest id tested. A saved "cat206" or above activates no picture, leaving
        // only the panels and clear sprites set at the top of the method.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat205")
        {
            Picture[40].SetActive(true);
        }

    }
}
