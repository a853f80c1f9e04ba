/*
 * Sets BuyButAirpl and EqupButAirpl for the item whose number is in ButInfoAirPls.AirPlInfo, using
 * the matching MainProp.MainAirPlBool flag. Buy is clickable only while the item is not owned, and
 * equip only once it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class InteractableButtonBuyEquipFlyTh : MonoBehaviour {


	public Button BuyButAirpl, EqupButAirpl;
	
	/// <summary>
	/// Reads AirPlInfo only at call time, so it must be called again after AirPlInfo changes. For a
	/// number outside 1 to 9 both buttons keep their previous state.
	/// </summary>
	public void InterPressButLev ()
	{
		if (ButInfoAirPls.AirPlInfo == 1) {
			// The two buttons always get opposite states. For example, with MainAirPlBool1 false,
			// buy is enabled and equip disabled.
			BuyButAirpl.interactable = MainProp.MainAirPlBool1 == false;
			EqupButAirpl.interactable= MainProp.MainAirPlBool1 == true;
		}

		if (ButInfoAirPls.AirPlInfo == 2) {
			BuyButAirpl.interactable = MainProp.MainAirPlBool2 == false;
			EqupButAirpl.interactable= MainProp.MainAirPlBool2 == true;
		}
		if (ButInfoAirPls.AirPlInfo == 3) {
			BuyButAirpl.interactable = MainProp.MainAirPlBool3 == false;
			EqupButAirpl.interactable= MainProp.MainAirPlBool3 == true;
		}
		if (ButInfoAirPls.AirPlInfo == 4) {
			BuyButAirpl.interactable = MainProp.MainAirPlBool4 == false;
			EqupButAirpl.interactable= MainProp.MainAirPlBool4 == true;
		}
		if (ButInfoAirPls.AirPlInfo == 5) {
			BuyButAirpl.interactable = MainProp.MainAirPlBool5 == false;
			EqupButAirpl.interactable= MainProp.MainAirPlBool5 == true;
		}
		if (ButInfoAirPls.AirPlInfo == 6) {
			BuyButAirpl.interactable = MainProp.MainAirPlBool6 == false;
			EqupButAirpl.interactable= MainProp.MainAirPlBool6 == true;
		}
		if (ButInfoAirPls.AirPlInfo == 7) {
			BuyButAirpl.interactable = MainProp.MainAirPlBool7 == false;
			EqupButAirpl.interactable= MainProp.MainAirPlBool7 == true;
		}
		if (ButInfoAirPls.AirPlInfo == 8) {
			BuyButAirpl.interactable = MainProp.MainAirPlBool8 == false;
			EqupButAirpl.interactable= MainProp.MainAirPlBool8 == true;
		}
		if (ButInfoAirPls.AirPlInfo == 9) {
			BuyButAirpl.interactable = MainProp.MainAirPlBool9 == false;
			EqupButAirpl.interactable= MainProp.MainAirPlBool9 == true;
		}
	}
}
