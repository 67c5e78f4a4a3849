using System;
using System.Reflection;
using DravaRia;
using UnityEngine;
using UnityEngine.EventSystems;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
var eventSystem = new EventSystem();
var playMaker = new PlayMakerApplicationEvents();
eventSystem.OnApplicationFocus(false);
playMaker.OnApplicationFocus();
Console.WriteLine("runInBackground: " + Application.runInBackground);
Console.WriteLine("EventSystem focused: " + eventSystem.isFocused);
Console.WriteLine("PlayMaker focus events passed on: " + playMaker.focusEvents);
