/*
 * Adds a section with the current position and time on every LateUpdate; heroIdle stops this and
 * empties the list.
 */
using UnityEngine;

public class TronTrail : MonoBehaviour
{
    internal List<TronTrailSection> sections = new List<TronTrailSection>();

    void LateUpdate()
    {
        sections.Add(new TronTrailSection(transform.position, Time.time));
    }

    public void heroIdle()
    {
        enabled = false;
        sections.Clear();
    }
}
