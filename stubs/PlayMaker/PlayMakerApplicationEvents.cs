// Stand-in for the game's PlayMaker: counts the focus events that it passes on.
public class PlayMakerApplicationEvents
{
    public int focusEvents { get; private set; }
    public void OnApplicationFocus() => focusEvents++;
}
