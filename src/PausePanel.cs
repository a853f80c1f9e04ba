/*
 * Shows or hides a pause panel, using its own flag to track the state.
 */
using UnityEngine;

public class PausePanel : MonoBehaviour
{
    public GameObject Pausepanel;
    private bool pause;

    public void Activepanel()
    {
        pause = !pause;
        Pausepanel.SetActive(pause);

    }
    /// <summary>
    /// Flips the flag without touching the panel, which changes what the next Activepanel call
    /// shows.
    /// </summary>
    public void PauseButt()
    {
        pause = !pause;
    }
}
