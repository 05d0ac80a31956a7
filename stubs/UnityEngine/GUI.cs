// Stand-in for the Unity engine's immediate-mode GUI, written from what the game's scripts call:
// a text field whose text the host types with its "type" command. Not Unity's code.
namespace UnityEngine
{
    public class GUIStyleState
    {
    }

    public class GUIStyle
    {
        public int fontSize;
        public GUIStyleState active = new GUIStyleState();
    }

    public class GUISkin
    {
        public GUIStyle textField = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin = new GUISkin();

        /// <summary>Gives what the player typed, cut to maxLength, once typed; else the text as it was.</summary>
        public static string TextField(Rect position, string text, int maxLength)
        {
            if (EngineLoop.typedText != null)
            {
                text = EngineLoop.typedText.Length > maxLength ? EngineLoop.typedText.Substring(0, maxLength) : EngineLoop.typedText;
                EngineLoop.typedText = null;
            }
            EngineLoop.drawnFieldText = text;
            return text;
        }
    }

    public class Event
    {
        public bool isMouse;

        /// <summary>No input events reach the GUI here.</summary>
        public static Event current
        {
            get { return null; }
        }
    }
}
