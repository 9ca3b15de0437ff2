/*
 * Holds one trail sample: a world position, an up direction and a timestamp.
 */
using UnityEngine;

/// <summary>
/// 轨迹线点
/// </summary>
class TronTrailSection
{
    public Vector3 point;
    public Vector3 upDir;
    public float time;

    public TronTrailSection()
    { }

    /// <summary>
    /// This constructor leaves upDir at the zero vector.
    /// </summary>
    public TronTrailSection(Vector3 p, float t)
    {
        this.point = p;
        this.time = t;
    }
}
