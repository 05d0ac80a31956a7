// Stand-in for the Unity engine's UI system (canvas, event system, images, texts and buttons),
// written from what the game's scripts call. Nothing is drawn; EngineLoop.Render lists it. Not
// Unity's code.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay
    }

    public class Canvas : Behaviour
    {
        public RenderMode renderMode;
        public bool pixelPerfect;
    }

    public enum TextAnchor
    {
        MiddleLeft,
        MiddleCenter,
        MiddleRight
    }

    public enum HorizontalWrapMode
    {
        Wrap,
        Overflow
    }

    public enum VerticalWrapMode
    {
        Truncate,
        Overflow
    }
}

namespace UnityEngine.UI
{
    public class CanvasScaler : MonoBehaviour
    {
        public enum ScaleMode
        {
            ScaleWithScreenSize
        }

        public ScaleMode uiScaleMode;
        public Vector2 referenceResolution;
    }

    /// <summary>
    /// Unity's GraphicRaycaster finds the UI graphics under the pointer for the event system; this
    /// one, like EventSystem and StandaloneInputModule below, has no behaviour.
    /// </summary>
    public class GraphicRaycaster : MonoBehaviour
    {
    }

    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Text : Graphic
    {
        public string text;
        public Font font;
        public int fontSize;
        public TextAnchor alignment;
        public HorizontalWrapMode horizontalOverflow;
        public VerticalWrapMode verticalOverflow;
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void Invoke()
        {
            foreach (UnityAction listener in listeners.ToArray())
            {
                listener();
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public bool sendNavigationEvents;
        public int pixelDragThreshold;
    }

    public class StandaloneInputModule : MonoBehaviour
    {
        public string horizontalAxis;
        public string verticalAxis;
    }
}

namespace UnityEngine.Audio
{
    /// <summary>The game names this namespace and uses nothing of it.</summary>
    public class AudioMixer : Object
    {
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>The game names this namespace and uses nothing of it.</summary>
    public static class SceneManager
    {
    }
}
