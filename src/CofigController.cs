/*
 * Drives a settings panel. The sound button mutes or unmutes the whole game through
 * AudioListener.volume and swaps its sprite between btn_13 (on) and btn_14 (muted), and OnEnable
 * brings the sprite in line with the current volume. Other handlers show or hide the credit panel
 * and open the Android review, developer page and Twitter URLs set in the inspector.
 */
using UnityEngine;
using UnityEngine.UI;

public class CofigController : MonoBehaviour
{

    public GameObject mainCamera;
    public GameObject Credit;
    public Image SoundOnOffImage;
    [SerializeField]
    private string androidURL;
    [SerializeField]
    private string iosURL;
    [SerializeField]
    private string androidDevelopperURL;
    [SerializeField]
    private string iosDevelopperURL;
    [SerializeField]
    private string TwitterURL;

    void Start()
    {
    }
    void OnEnable()
    {
        // Any volume other than exactly 0 counts as on.
        if (AudioListener.volume == 0.0f)
        {
            SoundOnOffImage.sprite = Resources.Load<Sprite>("Sprites/btn_14");
        }
        else if (AudioListener.volume != 0.0f)
        {
            SoundOnOffImage.sprite = Resources.Load<Sprite>("Sprites/btn_13");
        }
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Toggles between 0 and 1 only, so any other volume becomes 0 when pressed.
    /// </summary>
    public void SEOnOff()
    {
        if (AudioListener.volume == 0.0f)
        {
            AudioListener.volume = 1.0f;
            SoundOnOffImage.sprite = Resources.Load<Sprite>("Sprites/btn_13");
        }else if (AudioListener.volume != 0.0f)
        {
            AudioListener.volume = 0.0f;
            SoundOnOffImage.sprite = Resources.Load<Sprite>("Sprites/btn_14"); 
        }
    }
    public void OpenCredit()
    {
        Credit.SetActive(true);
    }
    public void CloseCredit()
    {
        Credit.SetActive(false);
    }

    /// <summary>
    /// Opens the Android review URL only when it is non-empty; GoToDevPage does the same for the
    /// developer URL.
    /// </summary>
    public void GoToReview()
    {
        string url = androidURL;

        if (!string.IsNullOrEmpty(url))
        {
            Application.OpenURL(url);
        }
    }

    public void GoToDevPage()
    {
        string url = androidDevelopperURL;

        if (!string.IsNullOrEmpty(url))
        {
            Application.OpenURL(url);
        }
    }

    /// <summary>
    /// Opens TwitterURL without the empty check the other two links use.
    /// </summary>
    public void GoToTwitter()
    {
        Application.OpenURL(TwitterURL);
    }
}
