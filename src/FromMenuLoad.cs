/*
 * Shows the loading panel at scene start only if LoadLoad.LoadBool was set; 1.2 seconds later it
 * clears the flag, plays the panel's exit animation and sound, then hides it.
 */
using UnityEngine;

public class FromMenuLoad : MonoBehaviour
{

    public GameObject LoadPan;
    public Animator LoadAnim;
    public AudioSource Slide;



    void Start()
    {
        LoadPan.SetActive(LoadLoad.LoadBool);

        Invoke("InvFun1", 1.2f);


    }

    void InvFun1()
    {

        if (LoadLoad.LoadBool)
        {
            Invoke("InvFun2", 0.4f);
            LoadLoad.LoadBool = false;
            LoadAnim.SetBool("LoadBool", true);
            Slide.Play();
        }


    }

    void InvFun2()
    {

        // LoadBool was cleared in InvFun1, so this normally hides the panel.
        LoadPan.SetActive(LoadLoad.LoadBool);


    }
}
