/*
 * Adds a point for one player when clicked, but only while the controller's round is running;
 * player picks which counter and label change.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scores : MonoBehaviour
{
    public GameObject game;
    public Text score1Text;
    public int score1;
    public Text score2Text;
    public int score2;
    public int player;
    

    
    public void increase()
    {
       
        if (game.GetComponent<GameController>().gamestart)
        {
            // Values other than 1 or 2 change nothing.
            if (player == 1)
            {
                score1 += 1;
                score1Text.text = "Score 1 : " + score1;

            }

            if (player == 2)
            {
                score2 += 1;
                score2Text.text = "Score 2 : " + score2;
            }
        }
       
       
    }

}
