/*
 * Pays out a chest when the player touches it: plays a sound, spawns the coin effect at the chest,
 * and adds MainProp.ExtraMoneyInLevel to the on-screen counter, the player's MoneyScore and the
 * stored total before destroying the chest.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class ChestScript : MonoBehaviour
{
    private float Score;

    public GameObject PartCoins;
    public GameObject Chest;

    private CoinsTexter coinTexter;
    public AudioSource ChestSound;

    public MoneyScore coi;

    
    void Start()
    {
        // Needs an active object named "ScoreText" that carries CoinsTexter; otherwise Find
        // returns null and this line throws.
        coinTexter = GameObject.Find("ScoreText").GetComponent<CoinsTexter>();
        ChestSound.volume = MainProp.VolumeFx;

    }


    void OnTriggerEnter2D(Collider2D AirPl)
    {
        if (AirPl.gameObject.CompareTag("Player"))
        {
            ChestSound.Play(); // коины особый звук! 
            Instantiate(PartCoins, Chest.transform.position, Quaternion.identity);
            coinTexter.Score += MainProp.ExtraMoneyInLevel;

            coi.Score += MainProp.ExtraMoneyInLevel;

            MainProp.AllMoney += MainProp.ExtraMoneyInLevel;

            coinTexter.SetTextScore();
            Destroy(Chest);
        }
    }
    

}
