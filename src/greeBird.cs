/*
 * A bird whose skill reverses its horizontal velocity after the base skill runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class greeBird : redBird
{
   

    public override void showSkill()
    {
        base.showSkill();
        
        Vector3 v = body2D.velocity;
        // For example, a velocity of (4, 2) becomes (-4, 2), and the vertical speed is kept.
        v.x *= -1;
        body2D.velocity = v;


       
    }

    
}
