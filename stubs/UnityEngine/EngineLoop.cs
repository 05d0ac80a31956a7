// Stand-in for the Unity engine's player loop and renderer: runs the frames (Start, Update,
// coroutines, OnGUI) of the behaviours in the scene, and lists what a frame would draw as lines of
// text. Not Unity's code; the host program (example/) and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class EngineLoop
    {
        public const int FramesPerSecond = 60;

        internal static readonly List<GameObject> gameObjects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<WWW> requests = new List<WWW>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        /// <summary>Set by Application.Quit; the loop runs no more frames.</summary>
        public static bool quitRequested { get; internal set; }

        /// <summary>What the player typed with the host's <c>type</c> command, until GUI.TextField takes it.</summary>
        internal static string typedText;

        /// <summary>The text of the field that OnGUI drew in the last frame, or null.</summary>
        internal static string drawnFieldText;

        /// <summary>Empties the scene, so that a new one starts from nothing.</summary>
        public static void Reset()
        {
            gameObjects.Clear();
            coroutines.Clear();
            requests.Clear();
            behaviours.Clear();
            started.Clear();
            quitRequested = false;
            typedText = null;
            drawnFieldText = null;
            Time.timeScale = 1;
        }

        public static void Type(string text)
        {
            typedText = text;
        }

        internal static void AddBehaviour(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
            Call(behaviour, "Awake");
        }

        public static void RunSeconds(float seconds)
        {
            RunFrames((int)Math.Round(seconds * FramesPerSecond));
        }

        public static void RunFrames(int frames)
        {
            for (int i = 0; i < frames && !quitRequested; i++)
            {
                RunFrame();
            }
        }

        static void RunFrame()
        {
            // A frame waits for the requests sent in the frame before it, so that a run does not
            // depend on how fast this machine answers.
            foreach (WWW request in requests.ToArray())
            {
                request.Wait();
            }
            requests.Clear();

            List<MonoBehaviour> active = behaviours.FindAll(b => b.gameObject.activeInHierarchy && !b.destroyed);
            foreach (MonoBehaviour behaviour in active)
            {
                if (started.Add(behaviour))
                {
                    Call(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in active)
            {
                Call(behaviour, "Update");
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.owner.gameObject.activeInHierarchy && !coroutine.owner.destroyed && !Step(coroutine))
                {
                    coroutines.Remove(coroutine);
                }
            }
            drawnFieldText = null;
            foreach (MonoBehaviour behaviour in active)
            {
                Call(behaviour, "OnGUI");
            }
        }

        /// <summary>Steps a coroutine unless it waits on a request still under way; false once it has ended.</summary>
        internal static bool Step(Coroutine coroutine)
        {
            if (coroutine.routine.Current is WWW request && !request.isDone)
            {
                return true;
            }
            try
            {
                return coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Console.WriteLine("exception: " + e);
                return false;
            }
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            MethodInfo info = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            if (info == null)
            {
                return;
            }
            try
            {
                info.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                // As in Unity, an exception in a script is logged and the frame goes on.
                Console.WriteLine("exception: " + e.InnerException);
            }
        }

        /// <summary>The buttons on screen, in the order the screen lists them.</summary>
        public static List<Button> Buttons()
        {
            List<Button> buttons = new List<Button>();
            foreach (GameObject gameObject in gameObjects)
            {
                Button button = gameObject.GetComponent<Button>();
                if (button != null && OnCanvas(gameObject))
                {
                    buttons.Add(button);
                }
            }
            return buttons;
        }

        /// <summary>A button's label: the text on it, or else its image's sprite name.</summary>
        public static string Label(Button button)
        {
            Text text = LabelText(button);
            if (text != null)
            {
                return text.text;
            }
            Image image = button.GetComponent<Image>();
            return image != null && image.sprite != null ? image.sprite.name : string.Empty;
        }

        /// <summary>The one text right on the button; a button holding several texts, as a panel does, has none.</summary>
        static Text LabelText(Button button)
        {
            List<Text> texts = button.transform.children.Select(c => c.gameObject.GetComponent<Text>()).Where(t => t != null).ToList();
            return texts.Count == 1 ? texts[0] : null;
        }

        /// <summary>
        /// What the screen shows: each text and button on the canvas in creation order with its
        /// position on the canvas, the text field that OnGUI drew, and the sounds playing.
        /// </summary>
        public static List<string> Render()
        {
            List<string> lines = new List<string>();
            int buttonNumber = 0;
            foreach (GameObject gameObject in gameObjects)
            {
                if (!OnCanvas(gameObject))
                {
                    continue;
                }
                Button button = gameObject.GetComponent<Button>();
                Text text = gameObject.GetComponent<Text>();
                if (button != null)
                {
                    buttonNumber++;
                    Text label = LabelText(button);
                    lines.Add("[" + buttonNumber + "] button " + (label != null ? "\"" + label.text + "\"" : Label(button)) + " " + Position(gameObject));
                }
                else if (text != null && !IsLabel(text))
                {
                    lines.Add("text \"" + text.text + "\" " + Position(gameObject));
                }
            }
            if (drawnFieldText != null)
            {
                lines.Add("field \"" + drawnFieldText + "\"");
            }
            foreach (GameObject gameObject in gameObjects)
            {
                foreach (AudioSource source in gameObject.components.OfType<AudioSource>())
                {
                    if (source.isPlaying && gameObject.activeInHierarchy)
                    {
                        lines.Add("sound " + (source.clip != null ? source.clip.name : string.Empty));
                    }
                }
            }
            return lines;
        }

        static bool IsLabel(Text text)
        {
            Button button = text.transform.parent.gameObject.GetComponent<Button>();
            return button != null && LabelText(button) == text;
        }

        static bool OnCanvas(GameObject gameObject)
        {
            if (!gameObject.activeInHierarchy)
            {
                return false;
            }
            for (Transform t = gameObject.transform.parent; t != null; t = t.parent)
            {
                if (t.gameObject.GetComponent<Canvas>() != null)
                {
                    return true;
                }
            }
            return false;
        }

        static string Position(GameObject gameObject)
        {
            float x = 0;
            float y = 0;
            for (Transform t = gameObject.transform; t.gameObject.GetComponent<Canvas>() == null; t = t.parent)
            {
                x += t.localPosition.x;
                y += t.localPosition.y;
            }
            return "(" + Math.Round(x).ToString(CultureInfo.InvariantCulture) + "," + Math.Round(y).ToString(CultureInfo.InvariantCulture) + ")";
        }
    }
}
