/*
 * Overwrites the money total with 10000 and the boxes with 200 when Rich is called.
 */
using UnityEngine;

public class IamRICH : MonoBehaviour
{
    public void Rich()
    {
        MainProp.AllMoney = 10000;
        MainProp.Boxes = 200;
        Debug.Log("IamRICH");
    }
	
}
