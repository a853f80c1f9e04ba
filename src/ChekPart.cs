/*
 * Plays the assigned particle system whenever an object tagged "Player" enters this trigger.
 */
using UnityEngine;

public class ChekPart : MonoBehaviour {
    public ParticleSystem ChekPar;

    void OnTriggerEnter2D(Collider2D Pl)
    {
        if (Pl.CompareTag("Player"))
        {
            ChekPar.Play();
        }
    }
}
