/*
 * Sets the buy button's interactable state from the ownership flag of the level number in
 * StatLevButInfo.LevInfoBut. It uses the same rule BuyLevels applies after a purchase, so the
 * button for an owned level is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class InteractableButtonLevel : MonoBehaviour {

    public Button BuyBut;


    /// <summary>
    /// Numbers 1 to 20 each map to their own MainProp flag; any other value leaves BuyBut as it
    /// was. Example: with LevInfoBut 5 and Level5Bool true, interactable becomes false; with
    /// Level5Bool false it becomes true.
    /// </summary>
    public void InterPressButLev()
    {
        // Level 1 is handled here, although BuyLevels has no purchase branch for number 1.
        if (StatLevButInfo.LevInfoBut == 1)
        {
            BuyBut.interactable = !MainProp.Level1Bool;
        }
        if (StatLevButInfo.LevInfoBut == 2)
        {
            BuyBut.interactable = !MainProp.Level2Bool;
        }
        if (StatLevButInfo.LevInfoBut == 3)
        {
            BuyBut.interactable = !MainProp.Level3Bool;
        }
        if (StatLevButInfo.LevInfoBut == 4)
        {
            BuyBut.interactable = !MainProp.Level4Bool;
        }
        if (StatLevButInfo.LevInfoBut == 5)
        {
            BuyBut.interactable = !MainProp.Level5Bool;
        }
        if (StatLevButInfo.LevInfoBut == 6)
        {
            BuyBut.interactable = !MainProp.Level6Bool;
        }
        if (StatLevButInfo.LevInfoBut == 7)
        {
            BuyBut.interactable = !MainProp.Level7Bool;
        }
        if (StatLevButInfo.LevInfoBut == 8)
        {
            BuyBut.interactable = !MainProp.Level8Bool;
        }
        if (StatLevButInfo.LevInfoBut == 9)
        {
            BuyBut.interactable = !MainProp.Level9Bool;
        }
        if (StatLevButInfo.LevInfoBut == 10)
        {
            BuyBut.interactable = !MainProp.Level10Bool;
        }
        if (StatLevButInfo.LevInfoBut == 11)
        {
            BuyBut.interactable = !MainProp.Level11Bool;
        }
        if (StatLevButInfo.LevInfoBut == 12)
        {
            BuyBut.interactable = !MainProp.Level12Bool;
        }
        if (StatLevButInfo.LevInfoBut == 13)
        {
            BuyBut.interactable = !MainProp.Level13Bool;
        }
        if (StatLevButInfo.LevInfoBut == 14)
        {
            BuyBut.interactable = !MainProp.Level14Bool;
        }
        if (StatLevButInfo.LevInfoBut == 15)
        {
            BuyBut.interactable = !MainProp.Level15Bool;
        }
        if (StatLevButInfo.LevInfoBut == 16)
        {
            BuyBut.interactable = !MainProp.Level16Bool;
        }
        if (StatLevButInfo.LevInfoBut == 17)
        {
            BuyBut.interactable = !MainProp.Level17Bool;
        }
        if (StatLevButInfo.LevInfoBut == 18)
        {
            BuyBut.interactable = !MainProp.Level18Bool;
        }
        if (StatLevButInfo.LevInfoBut == 19)
        {
            BuyBut.interactable = !MainProp.Level19Bool;
        }
        if (StatLevButInfo.LevInfoBut == 20)
        {
            BuyBut.interactable = !MainProp.Level20Bool;
        }
    }
}
