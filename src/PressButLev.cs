/*
 * Drives a level-select grid of 16 buttons from shared static state. Start sets up the display:
 * Price objects for levels MainProp reports as not bought, the Galka and Outliner objects whose
 * button matches StatLevButInfo.Levload, and FinLev objects from MainProp's finished flags. Each
 * PressLevN handler records N in StatLevButInfo.LevInfoBut and moves the Outliner highlight to
 * button N. Only when MainProp.LevelNBool is set does it also write that button's scene name to
 * Levload and move the Galka mark there. Button N uses scene Lev(N-1), except button 1, which uses
 * FunSkyDive, and LoadLevToggle later loads whatever Levload holds.
 */
using UnityEngine;
public class PressButLev : MonoBehaviour {

    /// <summary>
    /// Galka1 to Galka16 belong to buttons 1 to 16. Start switches on only the one whose scene name
    /// equals Levload, and an unlocked PressLevN leaves Galka N on and the other fifteen off, so at
    /// most one is visible. Start calls SetActive on every one of them, so none may be left
    /// unassigned in the Inspector.
    /// </summary>
    public GameObject  Galka1;
    public GameObject  Galka2;
    public GameObject  Galka3;    
    public GameObject  Galka4;
    public GameObject  Galka5;
    public GameObject  Galka6;
    public GameObject  Galka7;
    public GameObject  Galka8;
    public GameObject  Galka9;
    public GameObject  Galka10;
    public GameObject  Galka11;
    public GameObject  Galka12;
    public GameObject  Galka13;
    public GameObject  Galka14;
    public GameObject  Galka15;
    public GameObject  Galka16;



    /// <summary>
    /// Outliner1 to Outliner16 use the same button numbering, but every PressLevN rewrites all
    /// sixteen whether or not the level is unlocked. After a locked button is pressed, the Outliner
    /// sits on that button while the Galka stays on the last unlocked choice.
    /// </summary>
    public GameObject Outliner1;
    public GameObject Outliner2;
    public GameObject Outliner3;
    public GameObject Outliner4;
    public GameObject Outliner5;
    public GameObject Outliner6;
    public GameObject Outliner7;
    public GameObject Outliner8;
    public GameObject Outliner9;
    public GameObject Outliner10;
    public GameObject Outliner11;
    public GameObject Outliner12;
    public GameObject Outliner13;
    public GameObject Outliner14;
    public GameObject Outliner15;
    public GameObject Outliner16;

    /// <summary>
    /// Only Price2 to Price16 exist, so button 1 has no price object and Level1Bool is never shown
    /// as a price here.
    /// </summary>
    public GameObject Price2;
    public GameObject Price3;
    public GameObject Price4;
    public GameObject Price5;
    public GameObject Price6;
    public GameObject Price7;
    public GameObject Price8;
    public GameObject Price9;
    public GameObject Price10;
    public GameObject Price11;
    public GameObject Price12;
    public GameObject Price13;
    public GameObject Price14;
    public GameObject Price15;
    public GameObject Price16;

    /// <summary>
    /// FinLev1 to FinLev16 are written only in Start, from MainProp.FinLevBool1 to FinLevBool16; no
    /// handler updates them, so a change to those flags shows only when this component starts
    /// again.
    /// </summary>
    public GameObject FinLev1;
    public GameObject FinLev2;
    public GameObject FinLev3;
    public GameObject FinLev4;
    public GameObject FinLev5;
    public GameObject FinLev6;
    public GameObject FinLev7;
    public GameObject FinLev8;
    public GameObject FinLev9;
    public GameObject FinLev10;
    public GameObject FinLev11;
    public GameObject FinLev12;
    public GameObject FinLev13;
    public GameObject FinLev14;
    public GameObject FinLev15;
    public GameObject FinLev16;

	/// <summary>
	/// Rebuilds every indicator from static fields, so choices made before this scene loaded are
	/// shown again. With Levload still null, each string comparison below is false and no Galka or
	/// Outliner starts on; because the 16 scene names differ, at most one of each group is on.
	/// </summary>
	void Start () {

        // Price displayed while level is not purchased

        Price2.SetActive(!MainProp.Level2Bool);
        // Price N shows while LevelNBool is false, so buying a level hides its price only the next
        // time Start runs; no handler in this class changes a Price object.
        Price3.SetActive(!MainProp.Level3Bool);
        Price4.SetActive(!MainProp.Level4Bool);
        Price5.SetActive(!MainProp.Level5Bool);
        Price6.SetActive(!MainProp.Level6Bool);
        Price7.SetActive(!MainProp.Level7Bool);
        Price8.SetActive(!MainProp.Level8Bool);
        Price9.SetActive(!MainProp.Level9Bool);
        Price10.SetActive(!MainProp.Level10Bool);
        Price11.SetActive(!MainProp.Level11Bool);
        Price12.SetActive(!MainProp.Level12Bool);
        Price13.SetActive(!MainProp.Level13Bool);
        Price14.SetActive(!MainProp.Level14Bool);
        Price15.SetActive(!MainProp.Level15Bool);
        Price16.SetActive(!MainProp.Level16Bool);

        // NumberLevel
        Galka1.SetActive(StatLevButInfo.Levload == "FunSkyDive");
        // The button index is one more than the scene number, so Levload "Lev4" turns on Galka5
        // here and Outliner5 below.
        Galka2.SetActive(StatLevButInfo.Levload == "Lev1");
        Galka3.SetActive(StatLevButInfo.Levload == "Lev2");
        Galka4.SetActive(StatLevButInfo.Levload == "Lev3");
        Galka5.SetActive(StatLevButInfo.Levload == "Lev4");
        Galka6.SetActive(StatLevButInfo.Levload == "Lev5");
        Galka7.SetActive(StatLevButInfo.Levload == "Lev6");
        Galka8.SetActive(StatLevButInfo.Levload == "Lev7");
        Galka9.SetActive(StatLevButInfo.Levload == "Lev8");
        Galka10.SetActive(StatLevButInfo.Levload == "Lev9");
        Galka11.SetActive(StatLevButInfo.Levload == "Lev10");
        Galka12.SetActive(StatLevButInfo.Levload == "Lev11");
        Galka13.SetActive(StatLevButInfo.Levload == "Lev12");
        Galka14.SetActive(StatLevButInfo.Levload == "Lev13");
        Galka15.SetActive(StatLevButInfo.Levload == "Lev14");
        Galka16.SetActive(StatLevButInfo.Levload == "Lev15");

        // Display outline for the selected level
        Outliner1.SetActive(StatLevButInfo.Levload == "FunSkyDive");
        // The Outliner objects follow the same rule as the Galka objects at start, so both begin
        // on the same button; only a press on a locked button separates them.
        Outliner2.SetActive(StatLevButInfo.Levload == "Lev1");
        Outliner3.SetActive(StatLevButInfo.Levload == "Lev2");
        Outliner4.SetActive(StatLevButInfo.Levload == "Lev3");
        Outliner5.SetActive(StatLevButInfo.Levload == "Lev4");
        Outliner6.SetActive(StatLevButInfo.Levload == "Lev5");
        Outliner7.SetActive(StatLevButInfo.Levload == "Lev6");
        Outliner8.SetActive(StatLevButInfo.Levload == "Lev7");
        Outliner9.SetActive(StatLevButInfo.Levload == "Lev8");
        Outliner10.SetActive(StatLevButInfo.Levload == "Lev9");
        Outliner11.SetActive(StatLevButInfo.Levload == "Lev10");
        Outliner12.SetActive(StatLevButInfo.Levload == "Lev11");
        Outliner13.SetActive(StatLevButInfo.Levload == "Lev12");
        Outliner14.SetActive(StatLevButInfo.Levload == "Lev13");
        Outliner15.SetActive(StatLevButInfo.Levload == "Lev14");
        Outliner16.SetActive(StatLevButInfo.Levload == "Lev15");


        // Display finished marks for levels
        FinLev1.SetActive(MainProp.FinLevBool1);
        // FinLevN reads FinLevBoolN with the same number, whereas Galka N is matched against scene
        // Lev(N-1).
        FinLev2.SetActive(MainProp.FinLevBool2);
        FinLev3.SetActive(MainProp.FinLevBool3);
        FinLev4.SetActive(MainProp.FinLevBool4);
        FinLev5.SetActive(MainProp.FinLevBool5);
        FinLev6.SetActive(MainProp.FinLevBool6);
        FinLev7.SetActive(MainProp.FinLevBool7);
        FinLev8.SetActive(MainProp.FinLevBool8);
        FinLev9.SetActive(MainProp.FinLevBool9);
        FinLev10.SetActive(MainProp.FinLevBool10);
        FinLev11.SetActive(MainProp.FinLevBool11);
        FinLev12.SetActive(MainProp.FinLevBool12);
        FinLev13.SetActive(MainProp.FinLevBool13);
        FinLev14.SetActive(MainProp.FinLevBool14);
        FinLev15.SetActive(MainProp.FinLevBool15);
        FinLev16.SetActive(MainProp.FinLevBool16);

    }

    /// <summary>
    /// Handles button 1, locked by Level1Bool and tied to scene FunSkyDive. LevInfoBut is set first
    /// and regardless of the lock, so code reading it sees the last pressed button even when
    /// Levload is unchanged.
    /// </summary>
    public void PressLev1()
    {
        StatLevButInfo.LevInfoBut = 1f;
        
        // All sixteen Outliner objects are written rather than only the old and new ones, so the
        // result is correct whatever state Start or an earlier press left.
        Outliner1.SetActive(true);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner6.SetActive(false);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        // While the level is locked, Levload and the checkmark stay on the earlier choice.
        if (MainProp.Level1Bool)
        {
            // Example: with Level1Bool true and Levload "Lev3" from an earlier press, Levload
            // becomes "FunSkyDive" and the block below turns Galka4 off and Galka1 on.
            StatLevButInfo.Levload = "FunSkyDive";
        
        	// NumberButLevel

        	Galka1.SetActive(true);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka6.SetActive(false);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);

        }

 
    }

    /// <summary>
    /// Handles button 2, locked by Level2Bool and tied to scene Lev1. It moves the highlight before
    /// writing LevInfoBut, unlike PressLev1; the steps do not depend on each other, so the order
    /// has no effect.
    /// </summary>
    public void PressLev2()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(true);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner6.SetActive(false);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);


        // LevInfoBut stores the button number as a float, here 2, not the scene number.
        StatLevButInfo.LevInfoBut = 2f;
        // Example: Level2Bool false and Levload "FunSkyDive": Outliner2 is now on, but Galka1
        // stays on and a later load still opens FunSkyDive.
        if (MainProp.Level2Bool)
        {
            StatLevButInfo.Levload = "Lev1";
        	// NumberButLevel

        	Galka1.SetActive(false);
        	Galka2.SetActive(true);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka6.SetActive(false);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);
        }
    }

    /// <summary>
    /// Handles button 3, locked by Level3Bool and tied to scene Lev2; the steps match PressLev2
    /// with every index moved up by one.
    /// </summary>
    public void PressLev3()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(true);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner6.SetActive(false);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 3f;
        // Example: Level3Bool true and Levload "Lev1": Levload becomes "Lev2", Galka2 goes off and
        // Galka3 on, the same pair Start would pick for "Lev2".
        if (MainProp.Level3Bool)
        {
            // LoadLevToggle.Lev3 writes the same "Lev2", so both paths leave the same selection.
            StatLevButInfo.Levload = "Lev2";
        
	    	// NumberButLevel

        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(true);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka6.SetActive(false);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);
        }

    }
    /// <summary>
    /// Handles button 4, locked by Level4Bool and tied to scene Lev3. A new button would need its
    /// fields, a handler, a line in each Start block and an extra SetActive(false) line in every
    /// existing handler, or an old Outliner or Galka could stay on beside the new one.
    /// </summary>
    public void PressLev4()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(true);
        Outliner5.SetActive(false);
        Outliner6.SetActive(false);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 4f;
        // Example: Level4Bool true after button 1 was chosen: Levload goes from "FunSkyDive" to
        // "Lev3" and the mark moves from Galka1 to Galka4.
        if (MainProp.Level4Bool)
        {
            StatLevButInfo.Levload = "Lev3";
        	// NumberButLevel

        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(true);
        	Galka5.SetActive(false);
        	Galka6.SetActive(false);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);
        }
    }
    /// <summary>
    /// Handles button 5, locked by Level5Bool and tied to scene Lev4.
    /// </summary>
    public void PressLev5()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(true);
        Outliner6.SetActive(false);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 5f;
        // Example of the locked path: Level5Bool false and Levload "Lev3": LevInfoBut becomes 5
        // and Outliner5 lights, while Levload keeps "Lev3" and Galka4 stays on.
        if (MainProp.Level5Bool)
        {
            StatLevButInfo.Levload = "Lev4";
        	// NumberButLevel

        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(true);
        	Galka6.SetActive(false);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);

        }
    }
    /// <summary>
    /// Handles button 6, locked by Level6Bool and tied to scene Lev5.
    /// </summary>
    public void PressLev6()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner6.SetActive(true);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 6f;
        if (MainProp.Level6Bool)
        {
            // LoadLevToggle passes Levload straight to SceneManager.LoadScene, so this string must
            // equal a scene name exactly; Start compares against the same literal to restore
            // Galka6 and Outliner6.
            StatLevButInfo.Levload = "Lev5";
        	// NumberButLevel

        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka6.SetActive(true);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);

        }

    }
    /// <summary>
    /// Handles button 7, locked by Level7Bool and tied to scene Lev6. From here on Outliner N and
    /// Galka N are switched on before Outliner6 and Galka6 are switched off; each call targets a
    /// different object, so the end state matches ascending order.
    /// </summary>
    public void PressLev7()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner7.SetActive(true);
        Outliner6.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 7f;
        // Example: Level7Bool true and Levload "Lev5": Levload becomes "Lev6", Galka6 goes off and
        // Galka7 on.
        if (MainProp.Level7Bool)
        {
            // "Lev6" must match the literal Start compares with Galka7, or the mark would not come
            // back after the menu reloads.
            StatLevButInfo.Levload = "Lev6";
        	// NumberButLevel

        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka7.SetActive(true);
        	Galka6.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);

        }

    }
    /// <summary>
    /// Handles button 8, locked by Level8Bool and tied to scene Lev7.
    /// </summary>
    public void PressLev8()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner8.SetActive(true);
        Outliner7.SetActive(false);
        Outliner6.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 8f;
        // Example: Level8Bool false after button 7 was chosen: Outliner8 is on but Galka7 and
        // Levload "Lev6" remain, so a load would open Lev6.
        if (MainProp.Level8Bool)
        {
            StatLevButInfo.Levload = "Lev7";
        	// NumberButLevel

        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka8.SetActive(true);
        	Galka7.SetActive(false);
        	Galka6.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);


        
        }

    }
    /// <summary>
    /// Handles button 9, locked by Level9Bool and tied to scene Lev8.
    /// </summary>
    public void PressLev9()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner9.SetActive(true);
        Outliner7.SetActive(false);
        Outliner6.SetActive(false);
        Outliner8.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 9f;
        // Only Levload and the Galka marks depend on this flag; LevInfoBut, already 9, and the
        // Outliner highlight changed above whatever its value.
        if (MainProp.Level9Bool)
        {
            StatLevButInfo.Levload = "Lev8";
        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka9.SetActive(true);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka6.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);

        }

    }
    /// <summary>
    /// Handles button 10, locked by Level10Bool and tied to scene Lev9: from button 2 on, the scene
    /// number trails the button number by one, so this is "Lev9", not "Lev10".
    /// </summary>
    public void PressLev10()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner10.SetActive(true);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner6.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 10f;
        // Example: Level10Bool true and Levload null: Levload becomes "Lev9" and Galka10 is the
        // only mark on, which is also what Start shows next time.
        if (MainProp.Level10Bool)
        {
            StatLevButInfo.Levload = "Lev9";
        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka10.SetActive(true);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka6.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);
       

        }	

    }
    /// <summary>
    /// Handles button 11, locked by Level11Bool and tied to scene Lev10.
    /// </summary>
    public void PressLev11()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner11.SetActive(true);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner6.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 11f;
        // Example: Level11Bool true sets Levload to "Lev10"; on the next Start, Galka11 and
        // Outliner11 are the ones whose comparison matches.
        if (MainProp.Level11Bool)
        {
            StatLevButInfo.Levload = "Lev10";
        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka11.SetActive(true);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka6.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);

        }	

    }
    /// <summary>
    /// Handles button 12, locked by Level12Bool and tied to scene Lev11.
    /// </summary>
    public void PressLev12()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner12.SetActive(true);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner6.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 12f;
        // Example: Level12Bool false after button 11 was chosen: Levload stays "Lev10" and Galka11
        // stays on while Outliner12 lights.
        if (MainProp.Level12Bool)
        {
            StatLevButInfo.Levload = "Lev11";
        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka12.SetActive(true);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka6.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);

        }
    }
    /// <summary>
    /// Handles button 13, locked by Level13Bool and tied to scene Lev12.
    /// </summary>
    public void PressLev13()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner13.SetActive(true);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner6.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 13f;
        // Example: Level13Bool true and Levload "Lev11": Levload becomes "Lev12", Galka12 goes off
        // and Galka13 on.
        if (MainProp.Level13Bool)
        {
            StatLevButInfo.Levload = "Lev12";
        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka13.SetActive(true);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka6.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);
 
        }
    }
    /// <summary>
    /// Handles button 14, locked by Level14Bool and tied to scene Lev13.
    /// </summary>
    public void PressLev14()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner14.SetActive(true);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner6.SetActive(false);
        Outliner15.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 14f;
        // Example: Level14Bool false and Levload null: only LevInfoBut, now 14, and Outliner14
        // change, so no Galka is on and a load does nothing.
        if (MainProp.Level14Bool)
        {
            StatLevButInfo.Levload = "Lev13";
        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka14.SetActive(true);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka6.SetActive(false);
        	Galka15.SetActive(false);
        	Galka16.SetActive(false);
   
        }
    }

    /// <summary>
    /// Handles button 15, locked by Level15Bool and tied to scene Lev14.
    /// </summary>
    public void PressLev15()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner15.SetActive(true);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner6.SetActive(false);
        Outliner16.SetActive(false);

        StatLevButInfo.LevInfoBut = 15f;
        // Example: Level15Bool true after button 16 was chosen: Levload goes from "Lev15" to
        // "Lev14" and the mark moves back from Galka16 to Galka15.
        if (MainProp.Level15Bool)
        {
            // Nothing here requires a higher button to replace a lower one; any unlocked button
            // overwrites the previous choice.
            StatLevButInfo.Levload = "Lev14";
        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka15.SetActive(true);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka6.SetActive(false);
        	Galka16.SetActive(false);
        }
    }

    /// <summary>
    /// Handles the last button, 16, locked by Level16Bool and tied to scene Lev15. LoadLevToggle
    /// has handlers reaching Level20Bool, but this grid has Galka, Outliner, Price and FinLev
    /// fields only up to 16.
    /// </summary>
    public void PressLev16()
    {
        Outliner1.SetActive(false);
        Outliner2.SetActive(false);
        Outliner3.SetActive(false);
        Outliner4.SetActive(false);
        Outliner5.SetActive(false);
        Outliner16.SetActive(true);
        Outliner7.SetActive(false);
        Outliner8.SetActive(false);
        Outliner9.SetActive(false);
        Outliner10.SetActive(false);
        Outliner11.SetActive(false);
        Outliner12.SetActive(false);
        Outliner13.SetActive(false);
        Outliner14.SetActive(false);
        Outliner15.SetActive(false);
        Outliner6.SetActive(false);

        StatLevButInfo.LevInfoBut = 16f;
        // Example: Level16Bool true sets LevInfoBut to 16 and Levload to "Lev15", leaving Galka16
        // and Outliner16 as the only ones on.
        if (MainProp.Level16Bool)
        {
            StatLevButInfo.Levload = "Lev15";
        	Galka1.SetActive(false);
        	Galka2.SetActive(false);
        	Galka3.SetActive(false);
        	Galka4.SetActive(false);
        	Galka5.SetActive(false);
        	Galka16.SetActive(true);
        	Galka7.SetActive(false);
        	Galka8.SetActive(false);
        	Galka9.SetActive(false);
        	Galka10.SetActive(false);
        	Galka11.SetActive(false);
        	Galka12.SetActive(false);
        	Galka13.SetActive(false);
        	Galka14.SetActive(false);
        	Galka15.SetActive(false);
        	Galka6.SetActive(false);
        }
    }

}
