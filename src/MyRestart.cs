/*
 * Reloads the scene named by StatLevButInfo.Levload, as read once at Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MyRestart : MonoBehaviour
{
    private string ResLevel;

    private void Start()
    {
        ResLevel = StatLevButInfo.Levload;
    }



    public void Restart()
    {
        // Resets the time scale first, so restarting from a pause starts the scene running.
        Time.timeScale = 1f;
        SceneManager.LoadScene(ResLevel);
    }
}
