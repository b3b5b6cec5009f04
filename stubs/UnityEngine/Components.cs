// Stand-in for the engine: the built-in components the scripts use. Nothing is drawn or heard; sounds
// are logged by name.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Sprite : Object
    {
    }

    /// <summary>A 3D contact shape: a circle of radius in x/y (the stand-in has no other shapes).</summary>
    public class Collider : Component
    {
        public bool enabled = true;
        public float radius = 0.5f;
    }

    public class Rigidbody : Component
    {
    }

    /// <summary>A 2D contact shape: a circle of radius in x/y.</summary>
    public class Collider2D : Component
    {
        public bool enabled = true;
        public float radius = 0.5f;
    }

    public class Rigidbody2D : Component
    {
    }

    /// <summary>What OnCollisionEnter receives: the other object.</summary>
    public class Collision
    {
        public GameObject gameObject { get; internal set; }
    }

    public class ParticleSystem : Component
    {
        public float startSize;
        public float emissionRate;
        public bool enableEmission = true;
    }

    /// <summary>Nothing is animated in the stand-in.</summary>
    public class Animation : Behaviour
    {
        public void Play(string animation)
        {
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Logs "sound" and the clip's name.</summary>
        public void PlayOneShot(AudioClip clip)
        {
            Debug.Log("sound " + (clip ? clip.name : "(none)"));
        }
    }

    public class GUIText : Behaviour
    {
        public string text = "";
        public int fontSize;
    }

    public class Camera : Behaviour
    {
        public static Camera main { get; } = new Camera();

        /// <summary>Screen and world coordinates are the same in the stand-in.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return position;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>The scripts only import this namespace.</summary>
    public static class SceneManager
    {
    }
}
