// Stand-in for Unity's animation, audio and rendering components. Art and sound are missing here:
// clips are blank placeholders whose length the host sets; what the scripts set is remembered.
using System.Collections.Generic;

namespace UnityEngine
{
    public class ScriptableObject : Object { }

    public class Sprite : Object
    {
        public Sprite() { alive = true; }
        public Sprite(string name) : this() { this.name = name; }
    }

    public class Material : Object
    {
        public Material() { alive = true; }
        public Vector2 mainTextureOffset;
    }

    public class AnimationClip : Object
    {
        public AnimationClip() { alive = true; }
        public float length { get; set; }
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip { get; internal set; }
    }

    public class Animator : Behaviour
    {
        private Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public float speed = 1f;
        /// <summary>Host-facing: the placeholder clip of the current state.</summary>
        public AnimationClip clip = new AnimationClip();
        /// <summary>Host-facing: the last state Play was asked for.</summary>
        public string playing;

        public void Play(string stateName) => playing = stateName;
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) => new[] { new AnimatorClipInfo { clip = clip } };
    }

    public class AudioClip : Object
    {
        public AudioClip() { alive = true; }
        public AudioClip(string name, float length) : this() { this.name = name; this.length = length; }
        public float length { get; set; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute;
        public float volume = 1f;
        private bool playing;
        private float startedAt;

        /// <summary>True from Play until Stop or until the clip's length has passed.</summary>
        public bool isPlaying => playing && !Object.IsNull(clip) && Time.time - startedAt < clip.length;

        public void Play()
        {
            playing = true;
            startedAt = Time.time;
        }

        public void Stop() => playing = false;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
        public string sortingLayerName = "Default";
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class LineRenderer : Renderer { }

    public class Canvas : Behaviour
    {
        public string sortingLayerName = "Default";
    }

    public partial class ParticleSystem : Component { }

    /// <summary>An orthographic camera at the origin: screen points are world points.</summary>
    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
                return go == null ? null : go.GetComponent<Camera>();
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        /// <summary>Host-facing: the values the scripts set.</summary>
        public readonly Dictionary<string, float> values = new Dictionary<string, float>();
        public AudioMixer() { alive = true; }
        public bool SetFloat(string name, float value) { values[name] = value; return true; }
    }
}
