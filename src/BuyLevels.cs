/*
 * Handles buying the level whose number is held in StatLevButInfo.LevInfoBut, paid from the
 * MainProp.Boxes balance. BuyLevelsFunction first shows the NotEnougtMoney object if the balance
 * is below that level's price tier. It then runs a separate chain of checks that does the
 * purchase: it deducts the price, sets the level's MainProp flag, disables the buy button, stores
 * a name in StatLevButInfo.Levload, refreshes the Money label, saves through the SaveExample on
 * the object tagged Save, and plays BuySound. For numbers 2 to 16 it also calls the matching
 * PressButLev method and hides the matching price object. Apart from its inspector references, all
 * state it reads and writes lives in static fields of MainProp and StatLevButInfo.
 */
using UnityEngine;
using UnityEngine.UI;


public class BuyLevels : MonoBehaviour {

    /// <summary>
    /// Label that shows the balance; after each purchase it is rewritten from MainProp.Boxes so it
    /// shows the amount left.
    /// </summary>
    public Text Money;
    /// <summary>
    /// Set to non-interactable after a purchase, because interactable is given the negation of the
    /// level flag that was just set to true. InteractableButtonLevel applies the same rule whenever
    /// a level is selected.
    /// </summary>
    public Button BuyBut;
    /// <summary>
    /// Activated when the balance is below the selected level's price. Nothing in this class
    /// deactivates it again, so once shown it stays active across later calls.
    /// </summary>
    public GameObject NotEnougtMoney;
    /// <summary>
    /// Looked up by tag inside every purchase block instead of being cached, so it is overwritten
    /// on each successful buy.
    /// </summary>
    private GameObject SaveObj;
    /// <summary>
    /// Taken from SaveObj on each purchase; SaveAll is called on it once the balance and flag have
    /// changed.
    /// </summary>
    private SaveExample saveExample;
    public AudioSource BuySound;
    /// <summary>
    /// For numbers 2 through 16 its PressLevN method with the same number is called after the save
    /// and the sound.
    /// </summary>
    public PressButLev prbl;


    /// <summary>
    /// Price objects for levels 2 to 16, one per number, each hidden as the last step of its
    /// level's purchase. The blocks for levels 17 to 20 hide no object.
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
    /// Expects LevInfoBut to hold the selected level number. Values outside 2 to 20 match no
    /// branch, so the call changes nothing. The two chains below are separate ifs, not else-if. For
    /// any number from 2 to 20, each warning test uses the same price as its purchase test, so
    /// exactly one of them fires. Within each chain at most one block matches, because every test
    /// checks a different number.
    /// </summary>
    public void BuyLevelsFunction()
    {
        // The tiers checked here are the ones charged below: PriceLevel3 for 8 and 12, PriceLevel4
        // for 15, PriceLevel5 for 17 to 20, and PriceLevel2 for every other number. Example: with
        // Boxes 40 and PriceLevel2 60, selecting 2 shows the warning, and the level-2 purchase
        // block then fails its >= test.
        if (StatLevButInfo.LevInfoBut == 2 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 3 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 4 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 5 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 6 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 7 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        // Level 8 is compared against PriceLevel3 rather than PriceLevel2, matching the higher
        // price charged in its purchase block.
        if (StatLevButInfo.LevInfoBut == 8 && MainProp.Boxes < MainProp.PriceLevel3)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 9 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 10 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 11 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 12 && MainProp.Boxes < MainProp.PriceLevel3)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 13 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 14 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        // Level 15 is the only number checked against PriceLevel4.
        if (StatLevButInfo.LevInfoBut == 15 && MainProp.Boxes < MainProp.PriceLevel4)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 16 && MainProp.Boxes < MainProp.PriceLevel2)
        {
            NotEnougtMoney.SetActive(true);
        }
        // From 17 to 20 the warning compares against PriceLevel5.
        if (StatLevButInfo.LevInfoBut == 17 && MainProp.Boxes < MainProp.PriceLevel5)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 18 && MainProp.Boxes < MainProp.PriceLevel5)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 19 && MainProp.Boxes < MainProp.PriceLevel5)
        {
            NotEnougtMoney.SetActive(true);
        }
        if (StatLevButInfo.LevInfoBut == 20 && MainProp.Boxes < MainProp.PriceLevel5)
        {
            NotEnougtMoney.SetActive(true);
        }

        //Level2
        if (StatLevButInfo.LevInfoBut == 2 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            // Worked case: Boxes 100 and PriceLevel2 60 leave Boxes at 40, and the label then
            // shows "40". The equal case also buys: Boxes 60 becomes 0. This block does not read
            // Level2Bool, so a call for a level that is already owned still charges.
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level2Bool = true;
            // Negating a flag that was just set to true always gives false, so the button is
            // disabled at this point.
            BuyBut.interactable = !MainProp.Level2Bool;
            // Levload receives the name one below the purchased number, "Lev1" for level 2. Every
            // later block keeps this offset, up to "Lev19" for level 20.
            StatLevButInfo.Levload = "Lev1";
            Money.text = MainProp.Boxes.ToString();
            // Needs an active object tagged Save that carries a SaveExample component. When no
            // active object has the tag, FindGameObjectWithTag returns null and the GetComponent
            // call throws, so the save, sound, PressLev2 call and hiding do not run.
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            // The save runs after the balance and flag change, so it sees the new values. It also
            // runs before the sound and the PressButLev call, so a failure here skips both.
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev2();
            // Hiding the price object is the final step, so it only happens after every earlier
            // step has completed.
            Price2.SetActive(false);
            

        }
        //Level3
        if (StatLevButInfo.LevInfoBut == 3 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            // Level 3 costs the same PriceLevel2 tier as level 2. The steps and their order repeat
            // the level-2 block, with the flag, name, handler and price object shifted by one.
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level3Bool = true;
            BuyBut.interactable = !MainProp.Level3Bool;
            StatLevButInfo.Levload = "Lev2";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev3();
            Price3.SetActive(false);


        }
        //Level4
        if (StatLevButInfo.LevInfoBut == 4 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            // Levels 4 to 7, 9 to 11, 13, 14 and 16 all charge PriceLevel2 and follow the same
            // sequence.
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level4Bool = true;
            BuyBut.interactable = !MainProp.Level4Bool;
            StatLevButInfo.Levload = "Lev3";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev4();
            Price4.SetActive(false);

        }
        //Level5
        if (StatLevButInfo.LevInfoBut == 5 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level5Bool = true;
            BuyBut.interactable = !MainProp.Level5Bool;
            StatLevButInfo.Levload = "Lev4";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev5();
            Price5.SetActive(false);

        }
        //Level6
        if (StatLevButInfo.LevInfoBut == 6 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level6Bool = true;
            BuyBut.interactable = !MainProp.Level6Bool;
            StatLevButInfo.Levload = "Lev5";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev6();
            Price6.SetActive(false);

        }
        //Level7
        if (StatLevButInfo.LevInfoBut == 7 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level7Bool = true;
            BuyBut.interactable = !MainProp.Level7Bool;
            StatLevButInfo.Levload = "Lev6";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev7();
            Price7.SetActive(false);

        }
        //Level8
        if (StatLevButInfo.LevInfoBut == 8 && MainProp.Boxes >= MainProp.PriceLevel3)
        {
            // Levels 8 and 12 charge PriceLevel3. For example, Boxes 100 with PriceLevel3 80
            // leaves 20, and the label shows "20".
            MainProp.Boxes -= MainProp.PriceLevel3;
            MainProp.Level8Bool = true;
            BuyBut.interactable = !MainProp.Level8Bool;
            StatLevButInfo.Levload = "Lev7";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev8();
            Price8.SetActive(false);

        }
        //Level9
        if (StatLevButInfo.LevInfoBut == 9 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level9Bool = true;
            BuyBut.interactable = !MainProp.Level9Bool;
            StatLevButInfo.Levload = "Lev8";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev9();
            Price9.SetActive(false);

        }
        //Level10
        if (StatLevButInfo.LevInfoBut == 10 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            // Level 10 stores "Lev9" in Levload, keeping the one-below offset even once the number
            // has two digits.
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level10Bool = true;
            BuyBut.interactable = !MainProp.Level10Bool;
            StatLevButInfo.Levload = "Lev9";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev10();
            Price10.SetActive(false);

        }
        //Level11
        if (StatLevButInfo.LevInfoBut == 11 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level11Bool = true;
            BuyBut.interactable = !MainProp.Level11Bool;
            StatLevButInfo.Levload = "Lev10";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev11();
            Price11.SetActive(false);

        }
        //Level12
        if (StatLevButInfo.LevInfoBut == 12 && MainProp.Boxes >= MainProp.PriceLevel3)
        {
            // Same PriceLevel3 tier as level 8, and the same order of steps.
            MainProp.Boxes -= MainProp.PriceLevel3;
            MainProp.Level12Bool = true;
            BuyBut.interactable = !MainProp.Level12Bool;
            StatLevButInfo.Levload = "Lev11";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev12();
            Price12.SetActive(false);

        }
        //Level13
        if (StatLevButInfo.LevInfoBut == 13 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level13Bool = true;
            BuyBut.interactable = !MainProp.Level13Bool;
            StatLevButInfo.Levload = "Lev12";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev13();
            Price13.SetActive(false);

        }
        //Level14
        if (StatLevButInfo.LevInfoBut == 14 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level14Bool = true;
            BuyBut.interactable = !MainProp.Level14Bool;
            StatLevButInfo.Levload = "Lev13";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev14();
            Price14.SetActive(false);

        }
        //Level15
        if (StatLevButInfo.LevInfoBut == 15 && MainProp.Boxes >= MainProp.PriceLevel4)
        {
            // Level 15 alone is charged PriceLevel4. With Boxes 150 and PriceLevel4 150 the
            // purchase succeeds and leaves 0, because the test is >=.
            MainProp.Boxes -= MainProp.PriceLevel4;
            MainProp.Level15Bool = true;
            BuyBut.interactable = !MainProp.Level15Bool;
            StatLevButInfo.Levload = "Lev14";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev15();
            Price15.SetActive(false);

        }
        //Level16
        if (StatLevButInfo.LevInfoBut == 16 && MainProp.Boxes >= MainProp.PriceLevel2)
        {
            MainProp.Boxes -= MainProp.PriceLevel2;
            MainProp.Level16Bool = true;
            BuyBut.interactable = !MainProp.Level16Bool;
            StatLevButInfo.Levload = "Lev15";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            prbl.PressLev16();
            Price16.SetActive(false);

        }
        //Level17
        if (StatLevButInfo.LevInfoBut == 17 && MainProp.Boxes >= MainProp.PriceLevel5)
        {
            // Levels 17 to 20 charge PriceLevel5 and end once the sound plays. They make no
            // PressButLev call and hide no price object.
            MainProp.Boxes -= MainProp.PriceLevel5;
            MainProp.Level17Bool = true;
            BuyBut.interactable = !MainProp.Level17Bool;
            StatLevButInfo.Levload = "Lev16";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            

        }
        //Level18
        if (StatLevButInfo.LevInfoBut == 18 && MainProp.Boxes >= MainProp.PriceLevel5)
        {
            MainProp.Boxes -= MainProp.PriceLevel5;
            MainProp.Level18Bool = true;
            BuyBut.interactable = !MainProp.Level18Bool;
            StatLevButInfo.Levload = "Lev17";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();
            

        }
        //Level19
        if (StatLevButInfo.LevInfoBut == 19 && MainProp.Boxes >= MainProp.PriceLevel5)
        {
            MainProp.Boxes -= MainProp.PriceLevel5;
            MainProp.Level19Bool = true;
            BuyBut.interactable = !MainProp.Level19Bool;
            StatLevButInfo.Levload = "Lev18";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();

        }
        //Level20
        if (StatLevButInfo.LevInfoBut == 20 && MainProp.Boxes >= MainProp.PriceLevel5)
        {
            // Example: Boxes 500 and PriceLevel5 300 leave 200 after buying level 20.
            MainProp.Boxes -= MainProp.PriceLevel5;
            MainProp.Level20Bool = true;
            BuyBut.interactable = !MainProp.Level20Bool;
            // The last block stores "Lev19", keeping the one-below naming offset.
            StatLevButInfo.Levload = "Lev19";
            Money.text = MainProp.Boxes.ToString();
            SaveObj = GameObject.FindGameObjectWithTag("Save");
            saveExample = SaveObj.GetComponent<SaveExample>();
            saveExample.SaveAll();
            BuySound.Play();

        }
    }
}
