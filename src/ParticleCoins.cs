/*
 * Destroys ThisGO two seconds after this component starts, giving the object a fixed lifetime.
 */
using UnityEngine;

public class ParticleCoins : MonoBehaviour
{
    public GameObject ThisGO;
    private float lifeTime = 2f;

    void Start()
    {
        Invoke("DestThis", lifeTime);
    }

    void DestThis()
    {
        Destroy(ThisGO);
    }
}
