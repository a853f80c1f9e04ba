/*
 * Shows the finish panel when the player enters this trigger; unlike Finish, it leaves the
 * player's scripts running and grants no reward.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;

public class FinishTut : MonoBehaviour
{

    public GameObject FinishPanel;
    private GameObject AirPl;

    private Damage damage;
    private SimpleFly simplefly;
    private SimpleControl simplecontrol;

    void Start()
    {

    }

    void OnTriggerEnter2D(Collider2D AirPl)
    {
        if (AirPl.gameObject.CompareTag("Player"))
        {
            FinishPanel.SetActive(true);

        }


    }
}
