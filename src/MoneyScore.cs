/*
 * Counts coins collected by this object: each "Coin" trigger is destroyed, adds one to Score and
 * to MainProp.AllMoney, and Score is written to the "ScoreText" Text.
 */
using UnityEngine.UI;
using UnityEngine;

public class MoneyScore : MonoBehaviour
{
    public float Score;
    private Text ScoreText;

    void Awake()
    {
        ScoreText = GameObject.FindGameObjectWithTag("ScoreText").GetComponent<Text>();
        Score = 0;
        
    }

    void Update()
    {
        
    }

    void OnTriggerEnter2D(Collider2D Money)
    {
        if (Money.gameObject.CompareTag("Coin"))
        {
            Destroy(Money.gameObject);
            Score++;
            MainProp.AllMoney++;
            // CoinsTexter writes to the same Text, so the last writer decides what is shown.
            ScoreText.text = Score.ToString();
        }
    }

}
