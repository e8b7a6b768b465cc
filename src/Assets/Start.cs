/*
 * Forwards a button press to the controller to begin the round.
 */
using UnityEngine;
using UnityEngine.UI;

public class Start : MonoBehaviour
{
    public GameController game;
   

    public void starting()
    {
        game.GameStart();
    }
}
