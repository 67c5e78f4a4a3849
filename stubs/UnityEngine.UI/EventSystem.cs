// Stand-in for the game's UnityEngine.UI: the EventSystem keeps the focus that it is told.
namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        /// <summary>
        /// This starts unfocused, unlike Unity, which starts focused.
        /// </summary>
        public bool isFocused { get; private set; }
        protected void OnApplicationFocus(bool hasFocus) => isFocused = hasFocus;
    }
}
