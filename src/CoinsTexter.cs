/*
 * Holds a score and shows it in the "ScoreText"-tagged Text only when SetTextScore is called;
 * Awake resets it to zero.
 */
using UnityEngine.UI;
using UnityEngine;

public class CoinsTexter : MonoBehaviour
{
    private Text ScoreText;
    public float Score;
    
    void Awake()
    {
        ScoreText = GameObject.FindGameObjectWithTag("ScoreText").GetComponent<Text>();
        Score = 0;
    }

    public void SetTextScore()
    {
        ScoreText.text = Score.ToString();
    }

}
