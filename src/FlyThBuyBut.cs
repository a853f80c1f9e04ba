/*
 * Handles a purchase of the item whose number, 2 to 9, is held in ButInfoAirPls.AirPlInfo. It
 * first activates NotEnougtMoney when MainProp.AllMoney is below that number's MainProp price. For
 * an affordable item that MainProp does not yet mark as owned, it then charges the price, marks
 * the item owned, and stores its prefab in MainProp.MainAirPlObj and its number in
 * ButInfoAirPls.PrefSaveInfo. Finally it refreshes the Money label and writes everything through
 * the SaveExample found by tag. Most branches then call the matching PressAirplButton.SetPlayerN
 * on SelectAIRPL so the shop view reflects the new owner, and play BuySound.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FlyThBuyBut : MonoBehaviour {

	public Text Money;
	public Button BuyBut;
	/// <summary>
	/// The numbered PlayerPref objects are what a purchase stores into MainProp.MainAirPlObj, and
	/// SelectAIRPL must carry a PressAirplButton component.
	/// </summary>
	public GameObject NotEnougtMoney, PlayerPref1, PlayerPref2, PlayerPref3, PlayerPref4, PlayerPref5, PlayerPref6, 
	PlayerPref7, PlayerPref8, PlayerPref9, SelectAIRPL;
	/// <summary>
	/// PrAirBtn and saveExample are looked up afresh inside each successful purchase branch rather
	/// than once in Start.
	/// </summary>
	private PressAirplButton PrAirBtn;
	private GameObject SaveObj;
	private SaveExample saveExample;
	public AudioSource BuySound;

	/// <summary>
	/// An AirPlInfo of 1 or outside 2 to 9 matches no branch, so nothing changes. Each number has
	/// its own if, so at most one purchase branch runs per call.
	/// </summary>
	public void BuyFlyingThingFunction(){
		// These checks only activate NotEnougtMoney; nothing in this method deactivates it.
		if (ButInfoAirPls.AirPlInfo == 2 && MainProp.AllMoney < MainProp.PriceAirPl2)
			NotEnougtMoney.SetActive (true);
		if (ButInfoAirPls.AirPlInfo == 3 && MainProp.AllMoney < MainProp.PriceAirPl3)
			NotEnougtMoney.SetActive (true);
		if (ButInfoAirPls.AirPlInfo == 4 && MainProp.AllMoney < MainProp.PriceAirPl4)
			NotEnougtMoney.SetActive (true);
		if (ButInfoAirPls.AirPlInfo == 5 && MainProp.AllMoney < MainProp.PriceAirPl5)
			NotEnougtMoney.SetActive (true);
		if (ButInfoAirPls.AirPlInfo == 6 && MainProp.AllMoney < MainProp.PriceAirPl6)
			NotEnougtMoney.SetActive (true);
		if (ButInfoAirPls.AirPlInfo == 7 && MainProp.AllMoney < MainProp.PriceAirPl7)
			NotEnougtMoney.SetActive (true);
		if (ButInfoAirPls.AirPlInfo == 8 && MainProp.AllMoney < MainProp.PriceAirPl8)
			NotEnougtMoney.SetActive (true);
		if (ButInfoAirPls.AirPlInfo == 9 && MainProp.AllMoney < MainProp.PriceAirPl9)
			NotEnougtMoney.SetActive (true);

		// Example: with AllMoney 1200 and PriceAirPl2 1000 the test passes and AllMoney drops to
		// 200. With AllMoney 900 this branch is skipped and only NotEnougtMoney is shown. The
		// ownership test stops a second charge for an item already bought.
		if (ButInfoAirPls.AirPlInfo == 2 && MainProp.AllMoney >= MainProp.PriceAirPl2 && MainProp.MainAirPlBool2 == false) {
			MainProp.AllMoney -= MainProp.PriceAirPl2;
			MainProp.MainAirPlBool2 = true;
			MainProp.MainAirPlObj= PlayerPref2;
			ButInfoAirPls.PrefSaveInfo = 2;
			// Money is deducted and ownership set before the label refresh and SaveAll, so both
			// the screen and the saved data show the post-purchase state.
			Money.text = MainProp.AllMoney.ToString ();
			// Needs an object tagged Save that carries a SaveExample component in the scene at
			// purchase time.
			SaveObj = GameObject.FindGameObjectWithTag ("Save");
			saveExample = SaveObj.GetComponent<SaveExample>();
			saveExample.SaveAll ();
			// Called only after MainAirPlBool2 is true, so SetPlayer2 takes its owned path: it
			// sets MainAirPlObj again, moves the active Galka to item 2 and hides Price1.
			PrAirBtn = SelectAIRPL.GetComponent<PressAirplButton> ();
			PrAirBtn.SetPlayer2 ();
			BuySound.Play ();
		}
		if (ButInfoAirPls.AirPlInfo == 3 && MainProp.AllMoney >= MainProp.PriceAirPl3 && MainProp.MainAirPlBool3 == false) {
			MainProp.AllMoney -= MainProp.PriceAirPl3;
			MainProp.MainAirPlBool3 = true;
			MainProp.MainAirPlObj= PlayerPref3;
			ButInfoAirPls.PrefSaveInfo = 3;
			Money.text = MainProp.AllMoney.ToString ();
			SaveObj = GameObject.FindGameObjectWithTag ("Save");
			saveExample = SaveObj.GetComponent<SaveExample>();
			saveExample.SaveAll ();
			PrAirBtn = SelectAIRPL.GetComponent<PressAirplButton> ();
			PrAirBtn.SetPlayer3 ();
			BuySound.Play ();
		}
		if (ButInfoAirPls.AirPlInfo == 4 && MainProp.AllMoney >= MainProp.PriceAirPl4 && MainProp.MainAirPlBool4 == false) {
			MainProp.AllMoney -= MainProp.PriceAirPl4;
			MainProp.MainAirPlBool4 = true;
			MainProp.MainAirPlObj= PlayerPref4;
			ButInfoAirPls.PrefSaveInfo = 4;
			Money.text = MainProp.AllMoney.ToString ();
			SaveObj = GameObject.FindGameObjectWithTag ("Save");
			saveExample = SaveObj.GetComponent<SaveExample>();
			saveExample.SaveAll ();
			PrAirBtn = SelectAIRPL.GetComponent<PressAirplButton> ();
			PrAirBtn.SetPlayer4 ();
			BuySound.Play ();
		}
		if (ButInfoAirPls.AirPlInfo == 5 && MainProp.AllMoney >= MainProp.PriceAirPl5 && MainProp.MainAirPlBool5 == false) {
			MainProp.AllMoney -= MainProp.PriceAirPl5;
			MainProp.MainAirPlBool5= true;
			MainProp.MainAirPlObj= PlayerPref5;
			ButInfoAirPls.PrefSaveInfo = 5;
			Money.text = MainProp.AllMoney.ToString ();
			SaveObj = GameObject.FindGameObjectWithTag ("Save");
			saveExample = SaveObj.GetComponent<SaveExample>();
			saveExample.SaveAll ();
			PrAirBtn = SelectAIRPL.GetComponent<PressAirplButton> ();
			PrAirBtn.SetPlayer5 ();
			BuySound.Play ();
		}
		if (ButInfoAirPls.AirPlInfo == 6 && MainProp.AllMoney >= MainProp.PriceAirPl6 && MainProp.MainAirPlBool6 == false) {
			MainProp.AllMoney -= MainProp.PriceAirPl6;
			MainProp.MainAirPlBool6 = true;
			MainProp.MainAirPlObj= PlayerPref6;
			ButInfoAirPls.PrefSaveInfo = 6;
			Money.text = MainProp.AllMoney.ToString ();
			SaveObj = GameObject.FindGameObjectWithTag ("Save");
			saveExample = SaveObj.GetComponent<SaveExample>();
			saveExample.SaveAll ();
			PrAirBtn = SelectAIRPL.GetComponent<PressAirplButton> ();
			PrAirBtn.SetPlayer6 ();
			BuySound.Play ();
		}
		if (ButInfoAirPls.AirPlInfo == 7 && MainProp.AllMoney >= MainProp.PriceAirPl7 && MainProp.MainAirPlBool7 == false) {
			MainProp.AllMoney -= MainProp.PriceAirPl7;
			MainProp.MainAirPlBool7 = true;
			MainProp.MainAirPlObj= PlayerPref7;
			ButInfoAirPls.PrefSaveInfo = 7;
			Money.text = MainProp.AllMoney.ToString ();
			SaveObj = GameObject.FindGameObjectWithTag ("Save");
			saveExample = SaveObj.GetComponent<SaveExample>();
			saveExample.SaveAll ();
		}
		if (ButInfoAirPls.AirPlInfo == 8 && MainProp.AllMoney >= MainProp.PriceAirPl8 && MainProp.MainAirPlBool8 == false) {
			MainProp.AllMoney -= MainProp.PriceAirPl8;
			MainProp.MainAirPlBool8 = true;
			MainProp.MainAirPlObj= PlayerPref8;
			ButInfoAirPls.PrefSaveInfo = 8;
			Money.text = MainProp.AllMoney.ToString ();
			SaveObj = GameObject.FindGameObjectWithTag ("Save");
			saveExample = SaveObj.GetComponent<SaveExample>();
			saveExample.SaveAll ();
			PrAirBtn = SelectAIRPL.GetComponent<PressAirplButton> ();
			PrAirBtn.SetPlayer8 ();
			BuySound.Play ();
		}
		if (ButInfoAirPls.AirPlInfo == 9 && MainProp.AllMoney >= MainProp.PriceAirPl9 && MainProp.MainAirPlBool9 == false) {
			MainProp.AllMoney -= MainProp.PriceAirPl9;
			MainProp.MainAirPlBool9 = true;
			MainProp.MainAirPlObj = PlayerPref9;
			ButInfoAirPls.PrefSaveInfo = 9;
			Money.text = MainProp.AllMoney.ToString ();
			SaveObj = GameObject.FindGameObjectWithTag ("Save");
			saveExample = SaveObj.GetComponent<SaveExample>();
			saveExample.SaveAll ();
			PrAirBtn = SelectAIRPL.GetComponent<PressAirplButton> ();
			PrAirBtn.SetPlayer9 ();
			BuySound.Play ();
		}
	}
}
