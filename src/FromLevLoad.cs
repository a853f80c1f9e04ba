/*
 * Shows the loading panel, plays the slide sound and loads scene build index 0 after 0.4 seconds,
 * so the panel is visible before the switch.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FromLevLoad : MonoBehaviour
{
    public GameObject LoadPan;
    public Animator LoadAnim;
	public AudioSource Slide;


    public void AnimLoad()
    {
        LoadPan.SetActive(true);
        Invoke("InvFun1", 0.4f);
        Slide.Play();
    }

    void InvFun1()
    {
        SceneManager.LoadScene(0);
    }
}
