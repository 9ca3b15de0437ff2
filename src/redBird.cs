/*
 * Handles one bird's turn: the first OnMouseUp releases it and schedules nextBird, and OnMouseDown
 * during flight calls showSkill.
 */
using UnityEngine;

public class redBird : MonoBehaviour
{
    public GameObject boom;
    public Rigidbody2D body2D;
    public SpriteRenderer render;
    public TronTrail myTrails;
    bool isReleased;
    bool isFlying;

    // Let go from the slingshot, once only.
    protected void OnMouseUp()
    {
        if (isReleased)
            return;
        isReleased = true;
        isFlying = true;
        Invoke("nextBird", 5);
    }

    protected void OnMouseDown()
    {
        if (isFlying)
            showSkill();
    }

    public virtual void showSkill()
    {
        isFlying = false;
    }

    protected virtual void nextBird()
    {
        manager.Instance.birds.Remove(this);
        Destroy(gameObject);
        // Reading the position after Destroy works because Unity removes the object only at the
        // end of the frame.
        Instantiate(boom, transform.position, Quaternion.identity);
        manager.Instance.isEnd();
    }
}
