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
    }

    /// <summary>Nothing is heard: playing only sets isPlaying, which the screen lists.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Pause()
        {
            isPlaying = false;
        }
    }
}
