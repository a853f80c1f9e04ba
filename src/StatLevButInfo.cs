/*
 * Static level-selection state written by PressButLev and LoadLevToggle handlers.
 */
using UnityEngine;


public class StatLevButInfo : MonoBehaviour {

    public static float LevInfoBut = 16;
	



	public static string Levload;



}
