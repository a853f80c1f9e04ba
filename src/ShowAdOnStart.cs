/*
 * Shows one Unity Ads advertisement from a Start coroutine, polling every half second until the
 * service is initialized and ready.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

public class ShowAdOnStart : MonoBehaviour
{
    IEnumerator Start()
    {
        while (!Advertisement.isInitialized || !Advertisement.IsReady())
        {
            yield return new WaitForSeconds(0.5f);
        }
        Advertisement.Show();
    }
}
