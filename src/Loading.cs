/*
 * Sets a fixed windowed resolution, then two seconds later asynchronously loads build scene 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour {

    void Start()
    {
        Screen.SetResolution(923, 404, false);
        

        Invoke("Load", 2);

    }

    public void Load()
    {
        SceneManager.LoadSceneAsync(1);
    }
}
