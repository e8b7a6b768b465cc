using UnityEngine;
using UnityEngine.UI;

public class TimeText : MonoBehaviour
{
    public GameController gameeee;
    public Text timeeText;

    private void FixedUpdate()
    {
        float m = gameeee.GetComponent<GameController>().timeLeft;

        timeeText.text = "Time : " + Mathf.RoundToInt(m);
    }
}
