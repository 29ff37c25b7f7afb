using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// The three looks are unnamed and told apart only by reference through Assert.Same, so index
    /// 0, 1 and 2 stand for normal, hover and pressed.
    /// </summary>
    static Sprite[] looks = { new(), new(), new() };

    [Fact]
    public void IntroLoadsItsSceneAfterTheClip()
    {
        GameObject intro = new();
        AudioSource source = intro.AddComponent<AudioSource>();
        source.clip = new() { length = 1 };
        intro.AddComponent<AudioEvent>().SceneNo = 3;
        // Start has to come before any Frame, because it is what starts the clip playing and sets
        // up the wait that Frame counts down.
        intro.SendMessage("Start");
        Assert.True(source.isPlaying);
        // With a clip length of 1, one half-second frame leaves 0.5 s of wait and no scene change;
        // the second frame brings it to 0 and the scene loads.
        GameObject.Frame(0.5f);
        Assert.NotEqual(3, SceneManager.loadedScene);
        GameObject.Frame(0.5f);
        Assert.Equal(3, SceneManager.loadedScene);
    }

    [Fact]
    public void MenuButtonsLoadScenesAndQuit()
    {
        Event buttons = new GameObject().AddComponent<Event>();
        // The guide button is expected to load scene 1.
        buttons.Guide();
        Assert.Equal(1, SceneManager.loadedScene);
        buttons.GoToScene(4);
        Assert.Equal(4, SceneManager.loadedScene);
        buttons.QuitGame();
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void GuideShowsHoverOnEnterAndDrag()
    {
        GameObject button = new();
        Image image = button.AddComponent<Image>();
        button.AddComponent<Guide>().BtnSprites = looks;
        button.SendMessage("Start");
        Assert.Same(looks[0], image.sprite);
        // Entering shows hover (1) and pressing shows normal (0), unlike Mouse, which shows
        // pressed (2).
        AssertLooks(button, "Enter:1 Down:0 Enter:1 Up:0 Enter:1 Exit:0");
        // A drag also shows hover.
        button.GetComponent<IDragHandler>().OnDrag(new PointerEventData());
        Assert.Same(looks[1], image.sprite);
    }

    [Fact]
    public void MouseShowsHoverAndPressed()
    {
        GameObject button = new();
        button.AddComponent<SpriteRenderer>();
        button.AddComponent<Mouse>().BtnSprites = looks;
        button.SendMessage("Start");
        AssertLooks(button, "Enter:1 Down:2 Up:0 Enter:1 Exit:0");
    }

    // Steps are "MouseMessage:look".
    static void AssertLooks(GameObject button, string steps)
    {
        foreach (string step in steps.Split(' '))
        {
            button.SendMessage("OnMouse" + step[..^2]);
            // For "Down:2", step[..^2] gives "Down" and step[^1] - '0' gives look 2; only
            // single-digit indexes work. The Image is checked first, then the SpriteRenderer.
            Assert.Same(looks[step[^1] - '0'], button.GetComponent<Image>()?.sprite ?? button.GetComponent<SpriteRenderer>().sprite);
        }
    }
}
