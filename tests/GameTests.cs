/*
 * Checks the game's scripts through the stub engine by what they leave behind: scene names handed
 * to the loader, label text, the saved high score and background x positions.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// One class: the tests share static state, so they run one at a time.
public class GameTests
{
    /// <summary>
    /// RequireReceiver makes a missing or renamed method throw, so the test fails rather than doing
    /// nothing.
    /// </summary>
    static void Send(MonoBehaviour target, string method) => target.SendMessage(method, SendMessageOptions.RequireReceiver);

    [Fact]
    public void SceneLoadButtonsGoFromTitleToGameToResultAndBack()
    {
        var loaded = new List<string>();
        SceneManager.loader = loaded.Add;
        foreach (var screen in new MonoBehaviour[] { new titleController(), new gamemain(), new result() }) Send(screen, "SceneLoad");
        Assert.Equal(new[] { "gamemain", "result", "title" }, loaded);
    }

    [Fact]
    public void GameSavesItsScoreForTheTitleAndKeepsAHigherBest()
    {
        // With no prefs file, GetInt returns 0 for HighScore.
        File.Delete("PlayerPrefs.txt");
        var label = new Text();
        var title = new titleScore { highScoreLabel = label };
        Send(title, "Start");
        Assert.Equal("High Score :0", label.text);

        var game = new score { scoreLabel = label };
        Send(game, "Start");
        Send(game, "Update");
        Assert.Equal("Score : 8000", label.text);
        Send(title, "Start");
        Assert.Equal("High Score :8000", label.text);

        // Update must keep a saved best that is above this run's 8000.
        PlayerPrefs.SetInt("HighScore", 9000);
        Send(game, "Update");
        Assert.Equal(9000, PlayerPrefs.GetInt("HighScore"));
    }

    [Fact]
    public void BackgroundScrollsLeftAndWrapsByTheSpanKeepingTheOvershoot()
    {
        Time.deltaTime = 0.5f;
        var background = new scrollObject { startPosition = 10, endPosition = -10, speed = 6 };
        background.transform.position.x = -4;
        // Each step is speed × deltaTime = 6 × 0.5 = 3.
        Send(background, "Update");
        Assert.Equal(-7, background.transform.position.x);
        // -7 - 3 = -10 reaches endPosition and jumps by the 20-unit span to 10.
        Send(background, "Update");
        Assert.Equal(10, background.transform.position.x);
        background.transform.position.x = -8;
        // -8 - 3 = -11 overshoots by 1, so adding 20 gives 9, not startPosition.
        Send(background, "Update");
        Assert.Equal(9, background.transform.position.x);
    }
}
