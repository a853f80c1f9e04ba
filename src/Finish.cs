/*
 * On the player entering the finish trigger, shows the finish panel, disables the player's
 * SimpleFly and SimpleControl, marks it dead through Damage, and grants 10 boxes once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;

public class Finish : MonoBehaviour
{

    public GameObject FinishPanel;
    private GameObject AirPl;

    private Damage damage;
    private SimpleFly simplefly;
    private SimpleControl simplecontrol;
    public bool BoxBool;

    void Start()
    {
        // BoxBool starts false when this component starts, so the reward is tied to this instance.
        BoxBool = false;
    }
	
    void OnTriggerEnter2D(Collider2D AirPl)
    {
        if (AirPl.gameObject.CompareTag("Player"))
        {
            FinishPanel.SetActive(true);

            // Assumes the player carries Damage, SimpleFly and SimpleControl; a missing one makes
            // the lines below throw.
            damage = AirPl.GetComponent<Damage>();
            simplefly = AirPl.GetComponent<SimpleFly>();
            simplecontrol = AirPl.GetComponent<SimpleControl>();

            simplefly.enabled = false;
            simplecontrol.enabled = false;
            damage.PlayerisDeadBool = true;


            // Entering again repeats the panel and the disabling, but BoxBool stops the 10 boxes
            // from being paid twice.
            if (!BoxBool)
            {
                BoxBool = true;

                MainProp.Boxes += 10;
            }


        }


    }


}
