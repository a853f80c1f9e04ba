/*
 * Sets StatLevButInfo.Levload to "FunSkyDive" 0.1 seconds after the player enters, so FinLevFlag
 * then credits FinLevBool1.
 */
using UnityEngine;

public class LevTutFunSky : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D AirPl)
    {
        if (AirPl.gameObject.CompareTag("Player"))
        {
            Invoke("LevToLev", 0.1f);
        }
    }

    void LevToLev()
    {
        StatLevButInfo.Levload = "FunSkyDive";
    }
}
