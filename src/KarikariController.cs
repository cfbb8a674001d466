/*
 * Shows three food plates as full or empty, following StatusManager's food flag. Start loads both
 * sprites and matches the plates to the flag. Update empties them whenever the flag is off. A
 * click while the flag is off fills the plates, stores the current time in PlayerPrefs under
 * "kariSetTime", plays a sound and sets the flag.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class KarikariController : MonoBehaviour,IPointerClickHandler
    {
        public GameObject[] Plate;
        Sprite karikariPlate;
        Sprite emptyPlate;
        System.DateTime kariSetTime;
        public AudioSource audioSource;
        public GameObject Tutorial2_2;


        // Start is called before the first frame update
        void Start()
        {
            // Both sprites are loaded here because Update and the click handler assign them on
            // every use.
            karikariPlate = Resources.Load<Sprite>("Sprites/karikari_2");
            emptyPlate=Resources.Load<Sprite>("Sprites/karikari_0");
            if (StatusManager.instance.getKariFlag())
            {
                // Needs at least three entries in Plate; indexes 0 to 2 are used.
                for (int i=0;i<3;i++)
                {
                    Plate[i].GetComponent<SpriteRenderer>().sprite=karikariPlate;
                }
            }
            else if(!StatusManager.instance.getKariFlag())
            {
                 for (int i=0;i<3;i++)
                        {
                            Plate[i].GetComponent<SpriteRenderer>().sprite=emptyPlate;
                        }
            }
        }

        // Update is called once per frame
        void Update()
        {
            // Update only ever empties the plates, so clearing the flag elsewhere reverts them on
            // the next frame. Filling happens only in Start and on click.
            if(!StatusManager.instance.getKariFlag())
            {
                for (int i=0;i<3;i++)
                {
                    Plate[i].GetComponent<SpriteRenderer>().sprite=emptyPlate;
                }
            }
        }
         public void OnPointerClick(PointerEventData eventdate)
         {
             if (!StatusManager.instance.getKariFlag())
             {
                        for (int i=0;i<3;i++)
                        {
                            Plate[i].GetComponent<SpriteRenderer>().sprite=karikariPlate;                            
                        }
                        kariSetTime=System.DateTime.Now;
                        // DateTime.ToString uses the current culture's format for local time.
                        PlayerPrefs.SetString("kariSetTime",kariSetTime.ToString());
                        Debug.Log("カリカリセットタイム="+PlayerPrefs.GetString("kariSetTime"));
                        audioSource.PlayOneShot(audioSource.clip);
                        StatusManager.instance.setKariFlag();
                }
                Debug.Log("カリカリセット＝"+StatusManager.instance.getKariFlag().ToString());
                // Runs on every click, even when the plates were already full.
                if (StatusManager.instance.getTutorial2_2Flag()){
                    this.Tutorial2_2.SetActive(true);
                }
              return;
         }
}
