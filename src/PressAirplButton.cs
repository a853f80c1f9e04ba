/*
 * Drives the shop view for nine numbered items. Each SetPlayerN stores N in
 * ButInfoAirPls.AirPlInfo as the viewed item, fills the shared texts and activates one Otliner. If
 * MainProp marks N as owned, it also sets MainProp.MainAirPlObj and ButInfoAirPls.PrefSaveInfo to
 * that item and leaves only its Galka active. Start replays this for the number in PrefSaveInfo so
 * the view opens on the stored item. FlyThBuyBut calls these methods after a purchase, and
 * InteractableButtonBuyEquipFlyTh reads the AirPlInfo they set.
 */
using UnityEngine;
using UnityEngine.UI;


public class PressAirplButton : MonoBehaviour {

	/// <summary>
	/// Galka and Otliner have eight objects each for nine items. Items 1 to 6 use the same index,
	/// items 8 and 9 use indexes 7 and 8, and item 7 has neither.
	/// </summary>
	public GameObject Galka1, Galka2, Galka3, Galka4, Galka5, Galka6, Galka7, Galka8, Otliner1, Otliner2, Otliner3, Otliner4, Otliner5, Otliner6, Otliner7, Otliner8, PlayerPref1, PlayerPref2, PlayerPref3, PlayerPref4, PlayerPref5, 
	PlayerPref6, PlayerPref7, PlayerPref8, PlayerPref9;
	/// <summary>
	/// Shared labels rewritten by every SetPlayerN except SetPlayer7.
	/// </summary>
	public Text Price, Control, AirDinamic, FrotV, Fuel;
	/// <summary>
	/// Only Price1 is toggled in this class: it is hidden when the viewed item is owned and shown
	/// otherwise.
	/// </summary>
	public GameObject Price1, Price2, Price3, Price4, Price5, Price6, Price7, Price8;

	/// <summary>
	/// Restores the view from PrefSaveInfo. Values 1 to 6, 8 and 9 have a branch; 7 or any other
	/// value leaves every Galka and label untouched.
	/// </summary>
	void Start(){
		if (ButInfoAirPls.PrefSaveInfo == 1) {
			// When the stored item is owned, its Galka is activated and the other seven
			// deactivated; when it is not owned the pattern inverts.
			Galka1.SetActive (MainProp.MainAirPlBool1);
			Galka2.SetActive (MainProp.MainAirPlBool1 == false);
			Galka3.SetActive (MainProp.MainAirPlBool1 == false);
			Galka4.SetActive (MainProp.MainAirPlBool1 == false);
			Galka5.SetActive (MainProp.MainAirPlBool1 == false);
			Galka6.SetActive (MainProp.MainAirPlBool1 == false);
			Galka7.SetActive (MainProp.MainAirPlBool1 == false);
			Galka8.SetActive (MainProp.MainAirPlBool1 == false);
			SetPlayer1 ();
		}

		// Same rule for a stored item 2: Galka2 follows ownership and the rest take the opposite
		// state.
		if (ButInfoAirPls.PrefSaveInfo == 2) {
			Galka2.SetActive (MainProp.MainAirPlBool2);
			Galka1.SetActive (MainProp.MainAirPlBool2 == false);
			Galka3.SetActive (MainProp.MainAirPlBool2 == false);
			Galka4.SetActive (MainProp.MainAirPlBool2 == false);
			Galka5.SetActive (MainProp.MainAirPlBool2 == false);
			Galka6.SetActive (MainProp.MainAirPlBool2 == false);
			Galka7.SetActive (MainProp.MainAirPlBool2 == false);
			Galka8.SetActive (MainProp.MainAirPlBool2 == false);
			// Runs after the Galka block, so its owned path repeats that block and fills the
			// labels; for an unowned stored item it shows Price1.
			SetPlayer2();
		}
		if (ButInfoAirPls.PrefSaveInfo == 3) {
			Galka3.SetActive (MainProp.MainAirPlBool3);
			Galka2.SetActive (MainProp.MainAirPlBool3 == false);
			Galka1.SetActive (MainProp.MainAirPlBool3 == false);
			Galka4.SetActive (MainProp.MainAirPlBool3 == false);
			Galka5.SetActive (MainProp.MainAirPlBool3 == false);
			Galka6.SetActive (MainProp.MainAirPlBool3 == false);
			Galka7.SetActive (MainProp.MainAirPlBool3 == false);
			Galka8.SetActive (MainProp.MainAirPlBool3 == false);
			SetPlayer3();
		}
		if (ButInfoAirPls.PrefSaveInfo == 4) {
			Galka4.SetActive (MainProp.MainAirPlBool4);
			Galka2.SetActive (MainProp.MainAirPlBool4 == false);
			Galka3.SetActive (MainProp.MainAirPlBool4 == false);
			Galka1.SetActive (MainProp.MainAirPlBool4 == false);
			Galka5.SetActive (MainProp.MainAirPlBool4 == false);
			Galka6.SetActive (MainProp.MainAirPlBool4 == false);
			Galka7.SetActive (MainProp.MainAirPlBool4 == false);
			Galka8.SetActive (MainProp.MainAirPlBool4 == false);
			SetPlayer4 ();
		}
		if (ButInfoAirPls.PrefSaveInfo == 5) {
			Galka5.SetActive (MainProp.MainAirPlBool5);
			Galka2.SetActive (MainProp.MainAirPlBool5 == false);
			Galka3.SetActive (MainProp.MainAirPlBool5 == false);
			Galka4.SetActive (MainProp.MainAirPlBool5 == false);
			Galka1.SetActive (MainProp.MainAirPlBool5 == false);
			Galka6.SetActive (MainProp.MainAirPlBool5 == false);
			Galka7.SetActive (MainProp.MainAirPlBool5 == false);
			Galka8.SetActive (MainProp.MainAirPlBool5 == false);
			SetPlayer5 ();
		}
		if (ButInfoAirPls.PrefSaveInfo == 6) {
			Galka6.SetActive (MainProp.MainAirPlBool6);
			Galka2.SetActive (MainProp.MainAirPlBool6 == false);
			Galka3.SetActive (MainProp.MainAirPlBool6 == false);
			Galka4.SetActive (MainProp.MainAirPlBool6 == false);
			Galka5.SetActive (MainProp.MainAirPlBool6 == false);
			Galka1.SetActive (MainProp.MainAirPlBool6 == false);
			Galka7.SetActive (MainProp.MainAirPlBool6 == false);
			Galka8.SetActive (MainProp.MainAirPlBool6 == false);
			SetPlayer6();
		}
		// Item 8 maps to Galka7, matching SetPlayer8.
		if (ButInfoAirPls.PrefSaveInfo == 8) {
			Galka7.SetActive (MainProp.MainAirPlBool8);
			Galka2.SetActive (MainProp.MainAirPlBool8 == false);
			Galka3.SetActive (MainProp.MainAirPlBool8 == false);
			Galka4.SetActive (MainProp.MainAirPlBool8 == false);
			Galka5.SetActive (MainProp.MainAirPlBool8 == false);
			Galka6.SetActive (MainProp.MainAirPlBool8 == false);
			Galka1.SetActive (MainProp.MainAirPlBool8 == false);
			Galka8.SetActive (MainProp.MainAirPlBool8 == false);
			SetPlayer8();
		}
		// Item 9 maps to Galka8, matching SetPlayer9.
		if (ButInfoAirPls.PrefSaveInfo == 9) {
			Galka8.SetActive (MainProp.MainAirPlBool9);
			Galka2.SetActive (MainProp.MainAirPlBool9 == false);
			Galka3.SetActive (MainProp.MainAirPlBool9 == false);
			Galka4.SetActive (MainProp.MainAirPlBool9 == false);
			Galka5.SetActive (MainProp.MainAirPlBool9 == false);
			Galka6.SetActive (MainProp.MainAirPlBool9 == false);
			Galka7.SetActive (MainProp.MainAirPlBool9 == false);
			Galka1.SetActive (MainProp.MainAirPlBool9 == false);
			SetPlayer9 ();
		}
	}


	/// <summary>
	/// Viewing never changes ownership; viewing an owned item also makes it MainAirPlObj. Unlike
	/// the others, this method has no else branch, so Price1 keeps its previous state when item 1
	/// is not owned.
	/// </summary>
	public void SetPlayer1 ()
	{
		// AirPlInfo is set first and unconditionally, so purchase and button state follow the
		// viewed item even when it is not owned.
		ButInfoAirPls.AirPlInfo = 1f;
		// Item 1 gets an empty price text.
		Price.text = "";
		Control.text = "4/10";
		AirDinamic.text = "5/10";
		FrotV.text = "4/10";
		Fuel.text = "100";
		// Exactly one Otliner is active after this block, here Otliner1.
		Otliner1.SetActive (true);
		Otliner2.SetActive (false);
		Otliner3.SetActive (false);
		Otliner4.SetActive (false);
		Otliner5.SetActive (false);
		Otliner6.SetActive (false);
		Otliner7.SetActive (false);
		Otliner8.SetActive (false);
		// Owned: store it as MainAirPlObj and in PrefSaveInfo, which Start reads; an unowned item
		// is only previewed.
		if (MainProp.MainAirPlBool1 == true) {
			MainProp.MainAirPlObj = PlayerPref1;
			ButInfoAirPls.PrefSaveInfo = 1f;
			Galka1.SetActive (MainProp.MainAirPlBool1);
			Galka2.SetActive (MainProp.MainAirPlBool1 == false);
			Galka3.SetActive (MainProp.MainAirPlBool1 == false);
			Galka4.SetActive (MainProp.MainAirPlBool1 == false);
			Galka5.SetActive (MainProp.MainAirPlBool1 == false);
			Galka6.SetActive (MainProp.MainAirPlBool1 == false);
			Galka7.SetActive (MainProp.MainAirPlBool1 == false);
			Galka8.SetActive (MainProp.MainAirPlBool1 == false);
			Price1.SetActive (false);
		}
	}

	
	public void SetPlayer2 ()
	{
		ButInfoAirPls.AirPlInfo = 2f;
		// This price text is a literal, separate from MainProp.PriceAirPl2, which FlyThBuyBut
		// actually charges, so a price change has to be made in both places.
		Price.text = "1000";
		Control.text = "7/10";
		AirDinamic.text = "5/10";
		FrotV.text = "6/10";
		Fuel.text = "110";
		Otliner1.SetActive (false);
		Otliner2.SetActive (true);
		Otliner3.SetActive (false);
		Otliner4.SetActive (false);
		Otliner5.SetActive (false);
		Otliner6.SetActive (false);
		Otliner7.SetActive (false);
		Otliner8.SetActive (false);
		// Example: after FlyThBuyBut sets MainAirPlBool2 true and calls this, the branch stores
		// PlayerPref2, sets PrefSaveInfo to 2, leaves only Galka2 active and hides Price1.
		if (MainProp.MainAirPlBool2 == true) {
			MainProp.MainAirPlObj = PlayerPref2;
			ButInfoAirPls.PrefSaveInfo = 2f;
			Galka2.SetActive (MainProp.MainAirPlBool2);
			Galka1.SetActive (MainProp.MainAirPlBool2 == false);
			Galka3.SetActive (MainProp.MainAirPlBool2 == false);
			Galka4.SetActive (MainProp.MainAirPlBool2 == false);
			Galka5.SetActive (MainProp.MainAirPlBool2 == false);
			Galka6.SetActive (MainProp.MainAirPlBool2 == false);
			Galka7.SetActive (MainProp.MainAirPlBool2 == false);
			Galka8.SetActive (MainProp.MainAirPlBool2 == false);
			Price1.SetActive (false);
		}
		else {
			Price1.SetActive (true);
		}
	}
	
	/// <summary>
	/// Same pattern as SetPlayer2, using index 3 for the Otliner and Galka.
	/// </summary>
	public void SetPlayer3 ()
	{
		ButInfoAirPls.AirPlInfo = 3f;
		Price.text = "1500";
		Control.text = "8/10";
		AirDinamic.text = "8/10";
		FrotV.text = "3/10";
		Fuel.text = "110";
		Otliner1.SetActive (false);
		Otliner2.SetActive (false);
		Otliner3.SetActive (true);
		Otliner4.SetActive (false);
		Otliner5.SetActive (false);
		Otliner6.SetActive (false);
		Otliner7.SetActive (false);
		Otliner8.SetActive (false);
		// Example for unowned item 3: AirPlInfo becomes 3, Price shows 1500, Otliner3 is active,
		// Price1 is shown and MainAirPlObj keeps the previous item.
		if (MainProp.MainAirPlBool3 == true) {
			MainProp.MainAirPlObj = PlayerPref3;
			ButInfoAirPls.PrefSaveInfo = 3f;
			Galka3.SetActive (MainProp.MainAirPlBool3);
			Galka2.SetActive (MainProp.MainAirPlBool3 == false);
			Galka1.SetActive (MainProp.MainAirPlBool3 == false);
			Galka4.SetActive (MainProp.MainAirPlBool3 == false);
			Galka5.SetActive (MainProp.MainAirPlBool3 == false);
			Galka6.SetActive (MainProp.MainAirPlBool3 == false);
			Galka7.SetActive (MainProp.MainAirPlBool3 == false);
			Galka8.SetActive (MainProp.MainAirPlBool3 == false);
			Price1.SetActive (false);
		}
		else {
			Price1.SetActive (true);
		}
	}
	
	public void SetPlayer4 ()
	{
		ButInfoAirPls.AirPlInfo = 4f;
		Price.text = "1250";
		Control.text = "3/10";
		AirDinamic.text = "5/10";
		FrotV.text = "3/10";
		Fuel.text = "130";
		Otliner1.SetActive (false);
		Otliner2.SetActive (false);
		Otliner3.SetActive (false);
		Otliner4.SetActive (true);
		Otliner5.SetActive (false);
		Otliner6.SetActive (false);
		Otliner7.SetActive (false);
		Otliner8.SetActive (false);
		if (MainProp.MainAirPlBool4 == true) {
			MainProp.MainAirPlObj = PlayerPref4;
			ButInfoAirPls.PrefSaveInfo = 4f;
			Galka4.SetActive (MainProp.MainAirPlBool4);
			Galka2.SetActive (MainProp.MainAirPlBool4 == false);
			Galka3.SetActive (MainProp.MainAirPlBool4 == false);
			Galka1.SetActive (MainProp.MainAirPlBool4 == false);
			Galka5.SetActive (MainProp.MainAirPlBool4 == false);
			Galka6.SetActive (MainProp.MainAirPlBool4 == false);
			Galka7.SetActive (MainProp.MainAirPlBool4 == false);
			Galka8.SetActive (MainProp.MainAirPlBool4 == false);
			Price1.SetActive (false);
		} else {
			Price1.SetActive (true);
		}
		
	}
	
	public void SetPlayer5 ()
	{
		ButInfoAirPls.AirPlInfo = 5f;
		Price.text = "1750";
		Control.text = "4/10";
		AirDinamic.text = "10/10";
		FrotV.text = "2/10";
		Fuel.text = "130";
		Otliner1.SetActive (false);
		Otliner2.SetActive (false);
		Otliner3.SetActive (false);
		Otliner4.SetActive (false);
		Otliner5.SetActive (true);
		Otliner6.SetActive (false);
		Otliner7.SetActive (false);
		Otliner8.SetActive (false);
		// An owned item 5 becomes MainAirPlObj as soon as it is viewed, as with the other numbers.
		if (MainProp.MainAirPlBool5 == true) {
			MainProp.MainAirPlObj = PlayerPref5;
			ButInfoAirPls.PrefSaveInfo = 5f;
			Galka5.SetActive (MainProp.MainAirPlBool5);
			Galka2.SetActive (MainProp.MainAirPlBool5 == false);
			Galka3.SetActive (MainProp.MainAirPlBool5 == false);
			Galka4.SetActive (MainProp.MainAirPlBool5 == false);
			Galka1.SetActive (MainProp.MainAirPlBool5 == false);
			Galka6.SetActive (MainProp.MainAirPlBool5 == false);
			Galka7.SetActive (MainProp.MainAirPlBool5 == false);
			Galka8.SetActive (MainProp.MainAirPlBool5 == false);
			Price1.SetActive (false);
		}
		else {
			Price1.SetActive (true);
		}
	}
	
	public void SetPlayer6 ()
	{
		ButInfoAirPls.AirPlInfo = 6f;
		Price.text = "1000";
		Control.text = "9/10";
		AirDinamic.text = "7/10";
		FrotV.text = "10/10";
		Fuel.text = "100";
		Otliner1.SetActive (false);
		Otliner2.SetActive (false);
		Otliner3.SetActive (false);
		Otliner4.SetActive (false);
		Otliner5.SetActive (false);
		Otliner6.SetActive (true);
		Otliner7.SetActive (false);
		Otliner8.SetActive (false);
		if (MainProp.MainAirPlBool6 == true) {
			MainProp.MainAirPlObj = PlayerPref6;
			ButInfoAirPls.PrefSaveInfo = 6f;
			Galka6.SetActive (MainProp.MainAirPlBool6);
			Galka2.SetActive (MainProp.MainAirPlBool6 == false);
			Galka3.SetActive (MainProp.MainAirPlBool6 == false);
			Galka4.SetActive (MainProp.MainAirPlBool6 == false);
			Galka5.SetActive (MainProp.MainAirPlBool6 == false);
			Galka1.SetActive (MainProp.MainAirPlBool6 == false);
			Galka7.SetActive (MainProp.MainAirPlBool6 == false);
			Galka8.SetActive (MainProp.MainAirPlBool6 == false);
			Price1.SetActive (false);
		}
		else {
			Price1.SetActive (true);
		}
	}
	
	/// <summary>
	/// Only stores 7 in AirPlInfo and, if owned, sets MainAirPlObj and PrefSaveInfo. No label,
	/// Otliner, Galka or Price1 changes, so the view keeps the previously viewed item's data.
	/// </summary>
	public void SetPlayer7 ()
	{
		ButInfoAirPls.AirPlInfo = 7f;
		if (MainProp.MainAirPlBool7 == true) {
			MainProp.MainAirPlObj = PlayerPref7;
			ButInfoAirPls.PrefSaveInfo = 7f;
		}
	}
	
	/// <summary>
	/// Item 8 uses Otliner7 and Galka7 because those sets have eight objects and item 7 has none.
	/// </summary>
	public void SetPlayer8 ()
	{
		ButInfoAirPls.AirPlInfo = 8f;
		Price.text = "2250";
		Control.text = "5/10";
		AirDinamic.text = "9/10";
		FrotV.text = "3/10";
		Fuel.text = "150";
		Otliner1.SetActive (false);
		Otliner2.SetActive (false);
		Otliner3.SetActive (false);
		Otliner4.SetActive (false);
		Otliner5.SetActive (false);
		Otliner6.SetActive (false);
		Otliner7.SetActive (true);
		Otliner8.SetActive (false);
		// An owned item 8 sets PrefSaveInfo to 8, which Start maps back to Galka7.
		if (MainProp.MainAirPlBool8 == true) {
			MainProp.MainAirPlObj = PlayerPref8;
			ButInfoAirPls.PrefSaveInfo = 8f;
			Galka7.SetActive (MainProp.MainAirPlBool8);
			Galka2.SetActive (MainProp.MainAirPlBool8 == false);
			Galka3.SetActive (MainProp.MainAirPlBool8 == false);
			Galka4.SetActive (MainProp.MainAirPlBool8 == false);
			Galka5.SetActive (MainProp.MainAirPlBool8 == false);
			Galka6.SetActive (MainProp.MainAirPlBool8 == false);
			Galka1.SetActive (MainProp.MainAirPlBool8 == false);
			Galka8.SetActive (MainProp.MainAirPlBool8 == false);
			Price1.SetActive (false);
		}
		else {
			Price1.SetActive (true);
		}
	}
	
	/// <summary>
	/// Item 9 uses Otliner8 and Galka8, the last object of each set.
	/// </summary>
	public void SetPlayer9 ()
	{
		ButInfoAirPls.AirPlInfo = 9f;
		Price.text = "2500";
		Control.text = "4/10";
		AirDinamic.text = "6/10";
		FrotV.text = "1/10";
		Fuel.text = "200";
		Otliner1.SetActive (false);
		Otliner2.SetActive (false);
		Otliner3.SetActive (false);
		Otliner4.SetActive (false);
		Otliner5.SetActive (false);
		Otliner6.SetActive (false);
		Otliner7.SetActive (false);
		Otliner8.SetActive (true);
		if (MainProp.MainAirPlBool9 == true) {
			MainProp.MainAirPlObj = PlayerPref9;
			ButInfoAirPls.PrefSaveInfo = 9f;
			// Galka8 is item 9's Galka; Galka1 to Galka7 are deactivated below.
			Galka8.SetActive (MainProp.MainAirPlBool9);
			Galka2.SetActive (MainProp.MainAirPlBool9 == false);
			Galka3.SetActive (MainProp.MainAirPlBool9 == false);
			Galka4.SetActive (MainProp.MainAirPlBool9 == false);
			Galka5.SetActive (MainProp.MainAirPlBool9 == false);
			Galka6.SetActive (MainProp.MainAirPlBool9 == false);
			Galka7.SetActive (MainProp.MainAirPlBool9 == false);
			Galka1.SetActive (MainProp.MainAirPlBool9 == false);
			Price1.SetActive (false);
		}
		else {
			Price1.SetActive (true);
		}
	}
	
	void ActiveGalka()
	{
	}
	
}
