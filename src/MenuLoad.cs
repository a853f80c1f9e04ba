/*
 * Shows the loading panel at scene start if LoadLoad.LoadBool is set, then animates it out after
 * 1.2 seconds and hides it 0.4 seconds later.
 */
using UnityEngine;

public class MenuLoad : MonoBehaviour
{
    public GameObject LoadPan;
    public Animator LoadAnim;
    public AudioSource Slide;

    void Start()
    {
        Invoke("InvFun1", 1.2f);
        LoadPan.SetActive(LoadLoad.LoadBool);
    }

    void InvFun1()
    {
        // Unlike FromMenuLoad, this leaves LoadLoad.LoadBool set for later scenes.
        if (LoadLoad.LoadBool)
        {
            LoadAnim.SetBool("LoadBool", true);
            Invoke("InvFun2", 0.4f);
            Slide.Play();
        }
    }

    void InvFun2()
    {
        LoadPan.SetActive(false);
    }
}
