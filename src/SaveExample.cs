using System.Reflection;
using UnityEngine;

/// <summary>
/// Saves the progress through PlayerPrefs and restores it when the program starts. It sits on the
/// menu's object tagged "Save", where the purchases find it.
/// </summary>
public class SaveExample : MonoBehaviour
{
    private static bool restored;

    /// <summary>
    /// Restores once a run: a later load of the menu must not overwrite coins won in a level.
    /// </summary>
    void Awake()
    {
        if (restored)
            return;
        restored = true;
        if (!PlayerPrefs.HasKey("AllMoney"))
            return;
        MainProp.AllMoney = PlayerPrefs.GetInt("AllMoney");
        MainProp.Boxes = PlayerPrefs.GetInt("Boxes");
        foreach (FieldInfo flag in Flags())
            flag.SetValue(null, PlayerPrefs.GetInt(flag.Name) == 1);
        ButInfoAirPls.PrefSaveInfo = PlayerPrefs.GetInt("PrefSaveInfo");
    }

    /// <summary>
    /// Writes coins, boxes, the unlock, ownership and finished flags and the equipped slot.
    /// </summary>
    public void SaveAll()
    {
        PlayerPrefs.SetInt("AllMoney", MainProp.AllMoney);
        PlayerPrefs.SetInt("Boxes", MainProp.Boxes);
        foreach (FieldInfo flag in Flags())
            PlayerPrefs.SetInt(flag.Name, (bool)flag.GetValue(null) ? 1 : 0);
        PlayerPrefs.SetInt("PrefSaveInfo", (int)ButInfoAirPls.PrefSaveInfo);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// MainProp's LevelNBool, MainAirPlBoolN and FinLevBoolN fields, saved under their names.
    /// </summary>
    static FieldInfo[] Flags()
    {
        return System.Array.FindAll(typeof(MainProp).GetFields(BindingFlags.Public | BindingFlags.Static), f => f.FieldType == typeof(bool) && f.Name != "CamcolZoomBool");
    }
}
