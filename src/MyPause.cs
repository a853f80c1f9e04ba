/*
 * Pauses the game by setting Time.timeScale to 0 and resumes it at 1, using PauseBool as the
 * player's toggle state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public class MyPause : MonoBehaviour
{
    private bool PauseBool;

    public void PauseInGame()
    {
        PauseBool = !PauseBool;

        if(PauseBool)
            Time.timeScale = 0f;
        if(!PauseBool)
            Time.timeScale = 1f;

    }

    public void CamPause()
    {
        Time.timeScale = 0f;
    }

    public void CamUnPause()
    {
        // Resumes only when the toggle pause is off, so ending a camera pause never cancels a
        // player's pause.
        if(!PauseBool)
            Time.timeScale = 1f;
    }
}
