/*
 * Keeps one fuel pickup in the level: Start spawns the prefab, and InstFuelFunction destroys the
 * object tagged "FuelInLevel" and spawns a fresh copy 0.01 seconds later.
 */
using UnityEngine;

public class FuelInst : MonoBehaviour {

    private GameObject FuelInLevel;
    public GameObject FuelInLevelPref;

    void Start()
    {
        Instantiate(FuelInLevelPref);
	}

    public void InstFuelFunction()
    {
        FuelInLevel = GameObject.FindGameObjectWithTag("FuelInLevel");
        Destroy(FuelInLevel);

        Invoke("InvokeInst", 0.01f);
    }

    void InvokeInst()
    {
        Instantiate(FuelInLevelPref);
    }
}
