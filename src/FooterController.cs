/*
 * Sets up the footer button that switches between the "Room_01" and "Summon" scenes. Start shows
 * the sprite for the other scene. Update counts the timer down and turns the Button component on
 * once it reaches zero. SceneLoad loads whichever of the two scenes is not active.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FooterController : MonoBehaviour
{
    public Sprite toSummon;
    public Sprite toRoom;
    public GameObject SceneSwitchButton;
    public float timer;

    // Start is called before the first frame update
    void Start()
    {
        string sceneName = SceneManager.GetActiveScene().name;
        // In any other scene the sprite assigned in the inspector is left as it is.
        if (sceneName == "Room_01")
        {  
            SceneSwitchButton.gameObject.GetComponent<Image>().sprite = toSummon;
        }
        else if (sceneName == "Summon")
        {   
            SceneSwitchButton.gameObject.GetComponent<Image>().sprite = toRoom;
        }
    }

    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;
        // Clamping keeps the timer at zero; after that the Button is set to enabled again on every
        // frame.
        if (timer <= 0)
        {
            timer = 0;
            SceneSwitchButton.GetComponent<Button>().enabled = true;
        }
    }

    public void SceneLoad()
    {
        string sceneName = SceneManager.GetActiveScene().name;
        // From any scene other than these two, nothing is loaded.
        if (sceneName == "Room_01")
        {
            SceneManager.LoadScene("Summon");
        }
        else if (sceneName == "Summon")
        {
            SceneManager.LoadScene("Room_01");
        }
    }
}
