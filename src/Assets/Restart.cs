/*
 * Replays the current scene from its build index after a 0.2-second pause that lets the click
 * sound start, which resets all scene state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Restart : MonoBehaviour
{
    public AudioSource sounds;

    public void GameRestart()
    {
        StartCoroutine(restart());
        
    }

    IEnumerator restart()
    {
        sounds.Play();
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
}
