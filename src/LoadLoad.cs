/*
 * Sets the static LoadLoad.LoadBool, which outlives scene loads and is read by MenuLoad and
 * FromMenuLoad.
 */
using UnityEngine;

public class LoadBoolBool : MonoBehaviour
{
	public void LevBoolFun()
    {
        LoadLoad.LoadBool = true;

    }
}



public class LoadLoad
{
    public static bool LoadBool;
}
