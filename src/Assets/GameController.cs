/*
 * Runs a timed two-player round. Starting it hides the setup objects and plays the sound after a
 * short delay. Each physics step then counts the time down and shows it. Once the time drops below
 * zero, it compares the two buttons' scores, names the winner, and reveals the result and restart
 * objects in stages.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController : MonoBehaviour
{
    public bool gamestart;
    public Button button1;
    public Button button2;
    public float timeLeft;
    public Text timeLeftText;
    public Text Winner;
    public GameObject WinnerObject;
    public GameObject Restart;
    public GameObject StartButton;

    public AudioSource sound;
    public GameObject mainGame;
    public GameObject timeChange;
    public GameObject texttt;

    Camera cam;
  
    void FixedUpdate()
    {
        if (gamestart)
        {
            // Reactivated on every step while the round runs; startRound never activates it
            // itself.
            mainGame.SetActive(true);
            // Inside FixedUpdate, Time.deltaTime is the fixed timestep, so the countdown tracks
            // real seconds.
            timeLeft -= Time.deltaTime;
            if (timeLeft > 0)
            {
                timeLeftText.text = "Time left : " + Mathf.RoundToInt(timeLeft);
            }

            Scores p = button1.GetComponent<Scores>();
            Scores q = button2.GetComponent<Scores>();

            // Clearing gamestart below makes this end branch run only once; a value of exactly
            // zero waits another step.
            if (timeLeft < 0)
            {
                if (p.score1 > q.score2)
                {
                    Winner.text = "Player 1 Wins!";
                }
                else if(q.score2 > p.score1)
                {
                    Winner.text = "Player 2 Wins!";
                }
                else if (p.score1 == q.score2)
                {
                    Winner.text = "   Draw!";
                }

                StartCoroutine(showResult());
                gamestart = false;

                sound.Stop();
            }
        }

    }

    
    public void GameStart()
    {
        StartCoroutine(startRound());
    }

    IEnumerator showResult()
    {
        yield return new WaitForSeconds(0.5f);
        WinnerObject.SetActive(true);
        yield return new WaitForSeconds(1f);
        Restart.SetActive(true);
    }

    IEnumerator startRound()
    {
        yield return new WaitForSeconds(0.3f);
        StartButton.SetActive(false);
        timeChange.SetActive(false);
        texttt.SetActive(false);
        gamestart = true;
        sound.Play();
    }

}
