using UnityEngine;

/// <summary>
/// Removes ThisGO after 2 seconds, for example the coin burst that a chest spawns.
/// </summary>
public class ParticleCoins : MonoBehaviour
{
    public GameObject ThisGO;
    private float timetime = 2f;

    void Start()
    {
        Invoke("DestThis", timetime);
    }

    void DestThis()
    {
        Destroy(ThisGO);
    }
}
