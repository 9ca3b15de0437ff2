/*
 * A bird whose skill doubles its current velocity after the base skill runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class YellowBird : redBird
{   
	
	public override void showSkill()
    {
        base.showSkill();
        body2D.velocity *= 2;
    }
    
   
    
}
