/*
 * Runs the plugin's non-public Awake by reflection, then simulates a lost focus on an EventSystem
 * and a focus call on PlayMaker, and prints the three resulting states.
 */
using System;
using System.Reflection;
using DravaRia;
using UnityEngine;
using UnityEngine.EventSystems;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
var eventSystem = new GameWindow();
var playMaker = new PlayMakerApplicationEvents();
eventSystem.LoseFocus();
playMaker.OnApplicationFocus();
Console.WriteLine("runInBackground: " + Application.runInBackground);
Console.WriteLine("EventSystem focused: " + eventSystem.isFocused);
Console.WriteLine("PlayMaker focus events passed on: " + playMaker.focusEvents);

// Unity calls the protected OnApplicationFocus itself.
class GameWindow : EventSystem
{
    /// <summary>
    /// Passes false as hasFocus, as Unity would when the window loses focus.
    /// </summary>
    public void LoseFocus() => OnApplicationFocus(false);
}
