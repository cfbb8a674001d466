using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadRoomScene : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Starts loading Room_01 in the background as soon as this scene starts.
        SceneManager.LoadSceneAsync("Room_01");
    }

    // Update is called once per frame
    void Update()
    {
    }
}
