/*
 * Awake stores this instance statically; isEnd reports win when no pigs remain, otherwise lose
 * when no birds remain.
 */
using UnityEngine;

public class manager : MonoBehaviour
{
    public static manager Instance;
    public List<redBird> birds = new List<redBird>();
    public List<PigController> pigs = new List<PigController>();

    void Awake()
    {
        Instance = this;
    }

    public void isEnd()
    {
        Debug.Log(pigs.Count == 0 ? "win" : birds.Count == 0 ? "lose" : "next bird");
    }
}
