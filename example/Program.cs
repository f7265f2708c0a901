// Plays the Unity engine's part: builds each scene in code, runs Start and Update, presses buttons.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

MonoBehaviour[] objects = null;
Text label = null;
scrollObject background = null;
string next = "title";
// LoadScene only records the name. The loop builds that scene after the current message has
// reached every object.
SceneManager.loader = name => next = name;
Time.deltaTime = 0.5f;

void Load()
{
    var text = new Text();
    var scroll = new scrollObject { startPosition = 10, endPosition = -10, speed = 6 };
    scroll.transform.position.x = 10;
    // Only gamemain ends with the scroll object, so in other scenes background is null and x
    // prints empty.
    MonoBehaviour[] scene = next switch
    {
        "title" => new MonoBehaviour[] { new titleController(), new titleScore { highScoreLabel = text } },
        "gamemain" => new MonoBehaviour[] { new gamemain(), new score { scoreLabel = text }, scroll },
        "result" => new MonoBehaviour[] { new result() },
        _ => null
    };
    // The previous scene stays in use.
    if (scene == null) Console.WriteLine($"Scene '{next}' is not in the build");
    else
    {
        (objects, label, background) = (scene, text, scene[^1] as scrollObject);
        foreach (var o in objects) o.SendMessage("Start", SendMessageOptions.RequireReceiver);
    }
    // Cleared so that Load runs again only when a script asks for another scene.
    next = null;
}

Load();
for (string line; (line = Console.ReadLine()) != null;)
{
    // An empty line sends Update. Other text names a method, such as SceneLoad, which scripts that
    // lack it ignore.
    foreach (var o in objects) o.SendMessage(line == "" ? "Update" : line, SendMessageOptions.DontRequireReceiver);
    if (next != null) Load();
    Console.WriteLine($"{label.text} | x: {background?.transform.position.x}");
}
