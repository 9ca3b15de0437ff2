/*
 * A bird that tracks enemy-tagged objects inside its trigger and, on skill, calls Dead on each
 * tracked pig and then blows itself up. Blowing up stops it, spawns the boom effect, hides its
 * renderer and disables its collider. When its turn ends, it removes itself from the manager's
 * bird list, destroys itself and asks the manager to check for the end.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
public class blackBird : redBird
{
    

    public List<PigController> piglist = new List<PigController>();

    void OnTriggerEnter2D(Collider2D collision)
    {

        if (collision.gameObject.tag == "Enemy")
        {

            piglist.Add(collision.gameObject.GetComponent<PigController>());

        }

    }
    void OnTriggerExit2D(Collider2D collision)
    {

        if (collision.gameObject.tag == "Enemy")
        {
            piglist.Remove(collision.gameObject.GetComponent<PigController>());


        }

    }

   

    public override void showSkill()
    {
        base.showSkill();
        if (piglist.Count > 0)
        {
            for (int i=0;i<piglist.Count;i++)
            {
                piglist[i].Dead();
            }
        }
        
        OnClear();

        
    }
    
   
    void OnClear()
    {
       
        body2D.velocity = Vector3.zero;
       
        Instantiate(boom, transform.position, Quaternion.identity);
        render.enabled = false;
        GetComponent<CircleCollider2D>().enabled = false;
        myTrails.heroIdle();

    }


    protected override void nextBird()
    {

        // Removing the bird before isEnd runs means the manager no longer counts it when deciding
        // whether the level is over.
        manager.Instance.birds.Remove(this);

       
            
        Destroy(gameObject);
        manager.Instance.isEnd();
       
        
    }



}
