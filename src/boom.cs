/*
 * An effect object that destroys its own GameObject when destroying is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class boom : MonoBehaviour
{

   
    public void destroying()
    {
        Destroy(gameObject);
    }

}
