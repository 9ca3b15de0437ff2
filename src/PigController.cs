/*
 * Removes itself from the manager's pig list, then destroys its GameObject.
 */
using UnityEngine;

public class PigController : MonoBehaviour
{
    public void Dead()
    {
        manager.Instance.pigs.Remove(this);
        Destroy(gameObject);
    }
}
