/*
 * Sets the round length from this button's choose value: 1 to 4 give 60, 45, 30 or 15 seconds.
 */
using UnityEngine;

public class Times : MonoBehaviour
{
    public int choose;
    public GameObject gameeeer;

    public void clicking()
    {
        GameController p = gameeeer.GetComponent<GameController>();

        // Any other value leaves timeLeft as it was.
        if (choose == 1)
        {
            p.timeLeft = 60;
        }
        else if (choose == 2)
        {
            p.timeLeft = 45;
        }
        else if (choose == 3)
        {
            p.timeLeft = 30;
        }
        else if (choose == 4)
        {
            p.timeLeft = 15;
        }

    }
}
