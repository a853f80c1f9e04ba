using UnityEngine;


/// <summary>
/// The game's state shared across scenes. The statics outlive every scene; SaveExample saves and
/// restores the progress among them.
/// </summary>
public class MainProp : MonoBehaviour {

    /// <summary>
    /// Coins, spent in the aircraft shop.
    /// </summary>
    public static int AllMoney;

    /// <summary>
    /// Boxes, spent on levels; a finish gives 10.
    /// </summary>
    public static int Boxes;

    /// <summary>
    /// Coins that a chest gives.
    /// </summary>
    public static int ExtraMoneyInLevel = 50;

    public static float VolumeFx = 1f;

    /// <summary>
    /// Camera distance, set by the sliders; NewCamera starts from it.
    /// </summary>
    public static float DistCam = 30f;

    /// <summary>
    /// True while the aircraft is inside a zoom collider.
    /// </summary>
    public static bool CamcolZoomBool;

    /// <summary>
    /// Unlocked levels; level 1 is never sold.
    /// </summary>
    public static bool Level1Bool = true;
    public static bool Level2Bool;
    public static bool Level3Bool;
    public static bool Level4Bool;
    public static bool Level5Bool;
    public static bool Level6Bool;
    public static bool Level7Bool;
    public static bool Level8Bool;
    public static bool Level9Bool;
    public static bool Level10Bool;
    public static bool Level11Bool;
    public static bool Level12Bool;
    public static bool Level13Bool;
    public static bool Level14Bool;
    public static bool Level15Bool;
    public static bool Level16Bool;
    public static bool Level17Bool;
    public static bool Level18Bool;
    public static bool Level19Bool;
    public static bool Level20Bool;

    /// <summary>
    /// Finished levels, one per button of the level grid.
    /// </summary>
    public static bool FinLevBool1;
    public static bool FinLevBool2;
    public static bool FinLevBool3;
    public static bool FinLevBool4;
    public static bool FinLevBool5;
    public static bool FinLevBool6;
    public static bool FinLevBool7;
    public static bool FinLevBool8;
    public static bool FinLevBool9;
    public static bool FinLevBool10;
    public static bool FinLevBool11;
    public static bool FinLevBool12;
    public static bool FinLevBool13;
    public static bool FinLevBool14;
    public static bool FinLevBool15;
    public static bool FinLevBool16;

    /// <summary>
    /// Owned aircraft; slot 1 is the starting aircraft.
    /// </summary>
    public static bool MainAirPlBool1 = true;
    public static bool MainAirPlBool2;
    public static bool MainAirPlBool3;
    public static bool MainAirPlBool4;
    public static bool MainAirPlBool5;
    public static bool MainAirPlBool6;
    public static bool MainAirPlBool7;
    public static bool MainAirPlBool8;
    public static bool MainAirPlBool9;

    /// <summary>
    /// Prefab of the equipped aircraft, spawned by PlayerSpawnInst.
    /// </summary>
    public static GameObject MainAirPlObj;

    /// <summary>
    /// Level prices in boxes, by tier.
    /// </summary>
    public static int PriceLevel2 = 20;
    public static int PriceLevel3 = 30;
    public static int PriceLevel4 = 40;
    public static int PriceLevel5 = 50;

    /// <summary>
    /// Aircraft prices in coins; PressAirplButton shows the same numbers.
    /// </summary>
    public static int PriceAirPl2 = 1000;
    public static int PriceAirPl3 = 1500;
    public static int PriceAirPl4 = 1250;
    public static int PriceAirPl5 = 1750;
    public static int PriceAirPl6 = 1000;
    public static int PriceAirPl7 = 2000;
    public static int PriceAirPl8 = 2250;
    public static int PriceAirPl9 = 2500;

}
