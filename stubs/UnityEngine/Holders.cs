// Stand-ins for Unity's plain holder components and assets (art, sound, text, rendering, physics,
// animation). Not Unity's code. Nothing is drawn or heard: art is a blank placeholder with a name,
// a sound played is recorded for the host to print, physics is not simulated.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; set; } = 1;
        public int height { get; set; } = 1;
    }

    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(string name) { this.name = name; }
    }

    public class Sprite : Object
    {
        public Sprite() { }
        public Sprite(string name) { this.name = name; }
        public Texture2D texture { get; set; }
        public Rect rect { get; set; }
    }

    public class AudioClip : Object
    {
        public AudioClip() { }
        public AudioClip(string name) { this.name = name; }
        public float length { get; set; } = 1f;
    }

    public class TextAsset : Object
    {
        public TextAsset() { }
        public TextAsset(string text) { this.text = text; }
        public string text { get; set; } = "";
    }

    public class Material : Object
    {
        public Color color { get; set; } = Color.white;
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Every sound started, as "clip@x,y"; the host prints and clears it.</summary>
        public static readonly List<string> Played = new List<string>();

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool isPlaying { get; private set; }
        public float time { get; set; }

        public void Play()
        {
            isPlaying = true;
            Played.Add((clip == null ? "(none)" : clip.name) + " on " + name);
        }

        public void PlayOneShot(AudioClip c) { Played.Add((c == null ? "(none)" : c.name) + " on " + name); }
        /// <summary>
        /// The volume scale is ignored here, so the recorded line looks the same as for a plain
        /// one-shot; Unity plays the one-shot at the source volume multiplied by this scale.
        /// </summary>
        public void PlayOneShot(AudioClip c, float volumeScale) { PlayOneShot(c); }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
        public void UnPause() { isPlaying = true; }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { PlayClipAtPoint(clip, position, 1f); }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
        {
            Played.Add((clip == null ? "(none)" : clip.name) + " at " + position + " vol " + volume.ToString("F2"));
        }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; } = new Material();
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }
        /// <summary>
        /// This only reflects enabled; in Unity, isVisible is true only while some camera actually
        /// sees the renderer, whatever enabled says.
        /// </summary>
        public bool isVisible { get { return enabled; } }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
    }

    public class MeshRenderer : Renderer { }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";
        public Color color { get; set; } = Color.white;
        public int fontSize { get; set; }
    }

    public class GUIElement : Behaviour { }

    public class GUIText : GUIElement
    {
        public string text { get; set; } = "";
        public Color color { get; set; } = Color.white;
    }

    public class GUITexture : GUIElement
    {
        public Texture texture { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;
        public bool orthographic { get; set; } = true;
        public Color backgroundColor { get; set; }

        /// <summary>The first live camera tagged MainCamera, as in Unity.</summary>
        public static Camera main
        {
            get
            {
                GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
                return go == null ? null : go.GetComponent<Camera>();
            }
        }

        /// <summary>
        /// Both conversions return the input unchanged here; Unity maps between screen pixels and
        /// world space through the camera's position, size and projection.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
        public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public float speed { get; set; } = 1f;
        /// <summary>The state last asked for by Play.</summary>
        public string CurrentState { get; private set; }
        public IReadOnlyDictionary<string, object> Parameters { get { return parameters; } }

        public void SetInteger(string n, int value) { parameters[n] = value; }
        public void SetFloat(string n, float value) { parameters[n] = value; }
        public void SetBool(string n, bool value) { parameters[n] = value; }
        public void SetTrigger(string n) { parameters[n] = true; }
        public void ResetTrigger(string n) { parameters.Remove(n); }
        public int GetInteger(string n) { return parameters.TryGetValue(n, out object v) && v is int i ? i : 0; }
        public float GetFloat(string n) { return parameters.TryGetValue(n, out object v) && v is float f ? f : 0f; }
        public bool GetBool(string n) { return parameters.TryGetValue(n, out object v) && v is bool b && b; }
        public void Play(string stateName) { CurrentState = stateName; }
        public void Play(string stateName, int layer) { CurrentState = stateName; }
        /// <summary>
        /// The layer and normalized time are ignored here, and the same is true of the layer in the
        /// overload above; Unity plays the state on the given layer, starting at that point in its
        /// length.
        /// </summary>
        public void Play(string stateName, int layer, float normalizedTime) { CurrentState = stateName; }
    }

    public class Animation : Behaviour
    {
        /// <summary>
        /// Both overloads report success without any clip; Unity returns false when there is no
        /// animation it can play.
        /// </summary>
        public bool Play(string n) { return true; }
        public bool Play() { return true; }
    }

    public enum RigidbodyType2D { Dynamic = 0, Kinematic = 1, Static = 2 }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float gravityScale { get; set; } = 1f;
        public bool isKinematic { get; set; }
        public bool simulated { get; set; } = true;
        public RigidbodyType2D bodyType { get; set; }
        public float mass { get; set; } = 1f;
        /// <summary>
        /// The force changes velocity at once by force / mass; Unity applies it during the next
        /// physics step, so the velocity change is also scaled by the step time.
        /// </summary>
        public void AddForce(Vector2 force) { velocity += force / mass; }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        public Vector2 offset { get; set; }
    }

    /// <summary>A contact, delivered by the host or a test as OnCollisionEnter2D.</summary>
    public class Collision2D
    {
        public Collision2D(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; private set; }
        public Transform transform { get { return gameObject.transform; } }
        public Collider2D collider { get { return gameObject.GetComponent<Collider2D>(); } }
        public Rigidbody2D rigidbody { get { return gameObject.GetComponent<Rigidbody2D>(); } }
    }
}
