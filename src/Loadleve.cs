/*
 * On awake, instantiates the Resources prefab whose path is stored under the nowLevel preference.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loadleve : MonoBehaviour {

    // Use this for initialization
    void Awake () {
        Instantiate(Resources.Load(PlayerPrefs.GetString("nowLevel")));
    }
    
    
}
