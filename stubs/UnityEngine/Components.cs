// Stands in for the Unity engine: the components that the game's scripts use, written from what
// they call. There is no renderer or speaker here: what a component shows goes to the text view
// of the screen, and a sound that plays prints one line. Not the engine's own code.
using System;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    /// <summary>Art is missing: a sprite is a blank placeholder with a name.</summary>
    public class Sprite : Object
    {
        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = new Color(1, 1, 1, 1);

        internal override string View()
        {
            return "sprite " + (sprite == null ? "none" : sprite.name) + " color " + color;
        }
    }

    public class AudioSource : Component
    {
        public void Play()
        {
            Console.WriteLine("sound: " + gameObject.name);
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }

        public void Pause()
        {
            isPlaying = false;
        }

        internal override string View()
        {
            return isPlaying ? "particles playing" : "particles paused";
        }
    }

    public class GUIText : Component
    {
        public string text;
    }

    public class Camera : Component
    {
        public float orthographicSize = 5;
        public Rect rect = new Rect(0, 0, 1, 1);

        /// <summary>The scene's camera.</summary>
        public static Camera main
        {
            get { return Engine.Live().Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
        }

        /// <summary>The screen's width over its height within the camera's rect.</summary>
        public float aspect
        {
            get { return Screen.width * rect.width / (Screen.height * rect.height); }
        }

        /// <summary>A screen pixel (origin bottom left) to the world, through the camera's view.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float vx = (position.x / Screen.width - rect.x) / rect.width;
            float vy = (position.y / Screen.height - rect.y) / rect.height;
            Vector3 c = transform.position;
            return new Vector3(c.x + (2 * vx - 1) * orthographicSize * aspect, c.y + (2 * vy - 1) * orthographicSize, c.z + position.z);
        }

        internal override string View()
        {
            return string.Format(CultureInfo.InvariantCulture, "camera size {0:0.##} rect ({1:0.###}, {2:0.###}, {3:0.###}, {4:0.###})",
                orthographicSize, rect.x, rect.y, rect.width, rect.height);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;

        internal override string View()
        {
            return "text \"" + text + "\"";
        }
    }

    public class Image : Component
    {
        public Sprite sprite;

        internal override string View()
        {
            return "image " + (sprite == null ? "none" : sprite.name);
        }
    }
}
