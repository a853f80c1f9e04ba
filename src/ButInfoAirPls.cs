using UnityEngine;


/// <summary>
/// Static shop state shared across scenes.
/// </summary>
public class ButInfoAirPls : MonoBehaviour {

    /// <summary>
    /// The shop slot last selected, 1 to 9; the buy and button-state scripts read it.
    /// </summary>
    public static float AirPlInfo;

    /// <summary>
    /// The equipped slot, saved with the progress. Slot 1 is the starting aircraft.
    /// </summary>
    public static float PrefSaveInfo = 1;

}
