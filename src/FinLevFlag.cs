/*
 * Records that the current level was finished when the player touches this flag, by setting one
 * MainProp.FinLevBool flag picked from the scene name in StatLevButInfo.Levload.
 */
using UnityEngine;

public class FinLevFlag : MonoBehaviour
{

    void OnTriggerEnter2D(Collider2D airpl)
    {
        // The tests are separate ifs on exact, case-sensitive strings, so at most one flag is set
        // per touch, a name not listed such as "Lev16" sets nothing, and touching again changes
        // nothing.
        if (airpl.gameObject.CompareTag("Player"))
        {
            // "FunSkyDive" takes slot 1, so every numbered level lands one slot higher: "Lev1"
            // sets FinLevBool2 and "Lev15" sets FinLevBool16.
            if (StatLevButInfo.Levload == "FunSkyDive")
            {
                MainProp.FinLevBool1 = true;
            }

            if (StatLevButInfo.Levload == "Lev1")
            {
                MainProp.FinLevBool2 = true;
            }
            if (StatLevButInfo.Levload == "Lev2")
            {
                MainProp.FinLevBool3 = true;
            }
            if (StatLevButInfo.Levload == "Lev3")
            {
                MainProp.FinLevBool4 = true;
            }
            if (StatLevButInfo.Levload == "Lev4")
            {
                MainProp.FinLevBool5 = true;
            }
            if (StatLevButInfo.Levload == "Lev5")
            {
                MainProp.FinLevBool6 = true;
            }
            if (StatLevButInfo.Levload == "Lev6")
            {
                MainProp.FinLevBool7 = true;
            }
            if (StatLevButInfo.Levload == "Lev7")
            {
                MainProp.FinLevBool8 = true;
            }
            if (StatLevButInfo.Levload == "Lev8")
            {
                MainProp.FinLevBool9 = true;
            }
            if (StatLevButInfo.Levload == "Lev9")
            {
                MainProp.FinLevBool10 = true;
            }
            if (StatLevButInfo.Levload == "Lev10")
            {
                MainProp.FinLevBool11 = true;
            }
            if (StatLevButInfo.Levload == "Lev11")
            {
                MainProp.FinLevBool12 = true;
            }
            if (StatLevButInfo.Levload == "Lev12")
            {
                MainProp.FinLevBool13 = true;
            }
            if (StatLevButInfo.Levload == "Lev13")
            {
                MainProp.FinLevBool14 = true;
            }
            if (StatLevButInfo.Levload == "Lev14")
            {
                MainProp.FinLevBool15 = true;
            }
            if (StatLevButInfo.Levload == "Lev15")
            {
                MainProp.FinLevBool16 = true;
            }
            

        }
    }


}
