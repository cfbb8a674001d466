/*
 * Level-up window: on Start it finds the shared "AudioSourceLevelUp" object and plays its clip,
 * then disables its own Button. Update counts the timer down and re-enables the Button at zero,
 * and CloseLevelUpWindow destroys the window.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelUpController : MonoBehaviour
{
    public AudioSource audioSource;
    public float timer;

    // Start is called before the first frame update
    void Start()
    {
        // Requires an active object with exactly this name in the scene.
        audioSource = GameObject.Find("AudioSourceLevelUp").GetComponent<AudioSource>();
        audioSource.PlayOneShot(audioSource.clip);
        this.gameObject.GetComponent<UnityEngine.UI.Button>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        // The timer is set in the inspector; a value of 1.5 unlocks the button after about 1.5
        // seconds.
        timer -= Time.deltaTime;
        if (timer <= 0)
        {
            timer = 0;
            this.gameObject.GetComponent<UnityEngine.UI.Button>().enabled = true;
        }
    }

    public void CloseLevelUpWindow()
    {
        Destroy(this.gameObject);
    }
}
