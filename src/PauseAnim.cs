/*
 * Toggles the animator's "PauseBool" parameter on each call, reading its current value first
 * instead of keeping a local copy.
 */
using UnityEngine;

public class PauseAnim : MonoBehaviour
{
    public Animator Anim;
    private bool pausebool;

    public  void PauseBoolAnimButton()
    {
        pausebool = Anim.GetBool("PauseBool");

        pausebool = !pausebool;

        Anim.SetBool("PauseBool", pausebool);
    }
}
