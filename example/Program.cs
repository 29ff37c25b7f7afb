// Plays the engine's part: builds and starts the objects, then runs the player's actions.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

// The looks are indexed 0 normal, 1 hover, 2 pressed; looks[..2] hands the guide only normal and
// hover.
Sprite[] looks = Array.ConvertAll(new[] { "normal", "hover", "pressed" }, name => new Sprite { name = name });
GameObject intro = new();
// A clip length of 3 means "wait:3" (24 frames of 0.125 s) reaches it exactly.
intro.AddComponent<AudioSource>().clip = new() { length = 3 };
intro.AddComponent<AudioEvent>().SceneNo = 2;
GameObject mouse = new();
SpriteRenderer renderer = mouse.AddComponent<SpriteRenderer>();
renderer.sprite = looks[0];
mouse.AddComponent<Mouse>().BtnSprites = looks;
GameObject guide = new();
Image image = guide.AddComponent<Image>();
guide.AddComponent<Guide>().BtnSprites = looks[..2];
Event buttons = new GameObject().AddComponent<Event>();

// Start is sent once to every object before any action runs.
foreach (GameObject o in new[] { intro, mouse, guide, buttons.gameObject })
    o.SendMessage("Start");
foreach (string action in args)
{
    // "wait:N" runs N × 8 frames of 0.125 s each, so "wait:1.5" advances 12 frames, or 1.5 seconds
    // of simulated time.
    if (action.StartsWith("wait:"))
        for (int frame = 0; frame < float.Parse(action[5..]) * 8; frame++)
            GameObject.Frame(0.125f);
    else if (action is "Enter" or "Down" or "Up" or "Exit")
    {
        // Both buttons get the same pointer message, so one status line shows both looks.
        mouse.SendMessage("OnMouse" + action);
        guide.SendMessage("OnMouse" + action);
    }
    else if (action == "drag")
        guide.GetComponent<IDragHandler>().OnDrag(new PointerEventData());
    else if (action == "guide")
        buttons.Guide();
    else if (action.StartsWith("goto:"))
        buttons.GoToScene(int.Parse(action[5..]));
    else if (action == "quit")
        buttons.QuitGame();
    else
    {
        Console.WriteLine("Unknown action, skipped: " + action);
        // This skips the status line for an unknown action.
        continue;
    }
    Console.WriteLine($"{action}: Mouse shows {renderer.sprite.name}, Guide shows {image.sprite.name}");
}
