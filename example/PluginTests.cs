/*
 * Asserts, after the plugin's Awake has run, that the game runs in background, that PlayMaker
 * passes on no focus event, and that an EventSystem stays focused after losing focus.
 */
using System.Reflection;
using DravaRia;
using UnityEngine;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// The static constructor runs once before the first test, so every test sees Awake's effects;
    /// reflection is needed because Awake is a non-public instance method.
    /// </summary>
    static PluginTests() => typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);

    [Fact]
    public void GameKeepsRunningInBackground() => Assert.True(Application.runInBackground);

    [Fact]
    public void PlayMakerIgnoresFocusChanges()
    {
        var playMaker = new PlayMakerApplicationEvents();
        playMaker.OnApplicationFocus();
        Assert.Equal(0, playMaker.focusEvents);
    }

    [Fact]
    public void ButtonsStayClickable()
    {
        var eventSystem = new GameWindow();
        eventSystem.LoseFocus();
        Assert.True(eventSystem.isFocused);
    }
}
