/*
 * Moves the object tagged "Player" to StartSpawn's position in Start, leaving its rotation and
 * velocity unchanged.
 */
using UnityEngine;

public class StartSpawnPoint : MonoBehaviour {

    private GameObject AirPl;
    public GameObject StartSpawn;
    public Vector3 Tr;

    void Start () {
        AirPl = GameObject.FindWithTag("Player");

        Tr = StartSpawn.transform.position;
        AirPl.transform.position = Tr;

      
        
    }
	
	void Update () {
	
	}
}
