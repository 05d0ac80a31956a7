// Stand-in for the Unity engine's assets and audio, written from what the game's scripts call.
// Assets are blank placeholders; nothing is drawn or heard. Not Unity's code.
namespace UnityEngine
{
    public class Texture2D : Object
    {
        public int width;
        public int height;

        public Texture2D()
        {
        }

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Sprite : Object
    {
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { name = texture.name };
        }
    }

    public class Font : Object
    {
    }

    public class AudioClip : Object
    {
        /// <summary>Seconds; a blank placeholder is silent and has none.</summary>
        public float length;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }
        float playedTime;

        public void Play()
        {
            isPlaying = true;
            playedTime = 0;
        }

        public void Pause()
        {
            isPlaying = false;
        }

        /// <summary>A sound that does not loop ends with its clip.</summary>
        internal void Advance(float seconds)
        {
            playedTime += seconds;
            if (isPlaying && !loop && (clip == null || playedTime >= clip.length))
            {
                isPlaying = false;
            }
        }
    }
}
