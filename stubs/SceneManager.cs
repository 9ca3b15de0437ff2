// Unity's stand-in: scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    /// <summary>
    /// Only logs the index; Unity starts loading the scene.
    /// </summary>
    public static void LoadSceneAsync(int sceneBuildIndex) => Debug.Log("LoadSceneAsync " + sceneBuildIndex);
}
