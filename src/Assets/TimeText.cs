/*
 * Mirrors the controller's remaining time, rounded to whole seconds, every physics step.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeText : MonoBehaviour
{
    public GameController gameeee;
    public Text timeeText;

    private void FixedUpdate()
    {
        timeeText.text = "Time : " + Mathf.RoundToInt(gameeee.timeLeft);
    }
}
