// The part of the Unity editor and player: builds the scene's objects and wiring
// in code, and turns typed lines into button clicks and waiting time.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Keys are the exact input lines. shownBy is the object whose activeSelf must be true for the
    /// click to run, and it can be a shared object rather than the clicked component's own.
    /// </summary>
    static Dictionary<string, (GameObject shownBy, Action click)> buttons = new();

    static void BuildScene()
    {
        GameController game = new GameObject().AddComponent<GameController>();
        game.timeLeft = 60;
        game.sound = game.gameObject.AddComponent<AudioSource>();
        game.timeChange = new GameObject();
        for (int i = 0; i < 4; i++)
        {
            Times times = game.timeChange.AddComponent<Times>();
            times.choose = i + 1;
            times.gameeeer = game.gameObject;
            // For example, i = 1 gives key "45" with choose 2. All four Times live on timeChange,
            // so hiding it disables every time choice at once.
            buttons[(60 - 15 * i).ToString()] = (game.timeChange, times.clicking);
        }
        game.texttt = new GameObject();
        TimeText timeText = game.texttt.AddComponent<TimeText>();
        timeText.gameeee = game;
        timeText.timeeText = game.texttt.AddComponent<Text>();
        game.StartButton = new GameObject();
        Start start = game.StartButton.AddComponent<Start>();
        start.game = game;
        buttons["start"] = (game.StartButton, start.starting);
        game.mainGame = new GameObject();
        // Because mainGame starts hidden, keys "1" and "2" do nothing and its Text components stay
        // out of the printed line until mainGame is activated.
        game.mainGame.SetActive(false);
        game.timeLeftText = game.mainGame.AddComponent<Text>();
        Text score1Text = game.mainGame.AddComponent<Text>();
        Text score2Text = game.mainGame.AddComponent<Text>();
        game.button1 = new GameObject().AddComponent<Button>();
        game.button2 = new GameObject().AddComponent<Button>();
        for (int player = 1; player <= 2; player++)
        {
            Scores scores = (player == 1 ? game.button1 : game.button2).gameObject.AddComponent<Scores>();
            scores.player = player;
            scores.game = game.gameObject;
            scores.score1Text = score1Text;
            scores.score2Text = score2Text;
            buttons[player.ToString()] = (game.mainGame, scores.increase);
        }
        game.WinnerObject = new GameObject();
        game.WinnerObject.SetActive(false);
        game.Winner = game.WinnerObject.AddComponent<Text>();
        game.Restart = new GameObject();
        game.Restart.SetActive(false);
        Restart restart = game.Restart.AddComponent<Restart>();
        restart.sounds = game.Restart.AddComponent<AudioSource>();
        buttons["restart"] = (game.Restart, restart.GameRestart);
    }

    public static void Main()
    {
        // build must be set first, because LoadScene clears all components and then invokes it.
        // Any reload rebuilds the scene and reassigns every key in buttons to the new objects.
        SceneManager.build = BuildScene;
        SceneManager.LoadScene(0);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // An unknown line or a hidden button does nothing here, but the line still advances
            // time below.
            if (buttons.TryGetValue(line, out var button) && button.shownBy.activeSelf)
            {
                button.click();
            }
            // "wait 1" gives 1 / 0.02, about 50 fixed steps, and any other line gives one step. A
            // remainder below one step is dropped, so a wait shorter than 0.02 runs no steps.
            for (float steps = line.StartsWith("wait ") ? float.Parse(line[5..]) / Time.deltaTime : 1; steps >= 1; steps--)
            {
                MonoBehaviour.Step();
            }
            // The printed line joins with " | " the non-null text of each active Text, in the
            // order the components were added.
            Console.WriteLine(string.Join(" | ", GameObject.components.OfType<Text>().Where(t => t.gameObject.activeSelf && t.text != null).Select(t => t.text)));
        }
    }
}
