/*
 * Spawns MainProp.MainAirPlObj at StartPoint's position and rotation in Awake, before any scene
 * object's Start runs.
 */
using UnityEngine;

public class PlayerSpawnInst : MonoBehaviour
{

    public GameObject StartPoint;

    void Awake()
    {
        Instantiate(MainProp.MainAirPlObj, StartPoint.transform.position, StartPoint.transform.rotation);
    }
    void Update()
    {

    }

}
