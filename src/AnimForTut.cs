/*
 * Drives the tutorial animator by writing one fixed value into its "TutAnimInt" integer parameter
 * per public method, from 0 in Step01 up to 6 in Step67.
 */
using UnityEngine;

public class AnimForTut : MonoBehaviour
{
    /// <summary>
    /// Must be set before any step method runs, because each one calls SetInteger on it.
    /// </summary>
    public Animator anim;
	
    public void Step01()
    {
        anim.SetInteger("TutAnimInt", 0);
    }

    public void Step12()
    {
        anim.SetInteger("TutAnimInt", 1);
    }

    public void Step23()
    {
        anim.SetInteger("TutAnimInt", 2);
    }

    public void Step34()
    {
        anim.SetInteger("TutAnimInt", 3);
    }

    public void Step45()
    {
        anim.SetInteger("TutAnimInt", 4);
        
    }

    public void Step56()
    {
        anim.SetInteger("TutAnimInt", 5);
    }


    public void Step67()
    {
        anim.SetInteger("TutAnimInt", 6);
    }



}
