// Stand-in for the engine's built-in components (UnityEngine). Nothing is simulated, rendered or
// heard: physics values are plain values that the host sets, and what the scripts apply or play is
// kept where the host can read it.
using System.Collections.Generic;

namespace UnityEngine {
    public class Transform : Component {
        public Transform parent;
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);
        /// <summary>Objects are placed in world space only, so local and world values are one.</summary>
        public Vector3 localPosition { get { return position; } set { position = value; } }
        public Quaternion localRotation { get { return rotation; } set { rotation = value; } }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
    }

    public class Rigidbody : Component {
        public Vector3 velocity;
        public Vector3 centerOfMass;
        public float drag;
        public bool isKinematic;
        /// <summary>The sum of the torques applied.</summary>
        public Vector3 torque;
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
        public void MovePosition(Vector3 p) { transform.position = p; }
        public void MoveRotation(Quaternion q) { transform.rotation = q; }
        public void AddTorque(float x, float y, float z) { torque = torque + new Vector3(x, y, z); }
    }

    public class Collider : Behaviour { }

    public struct JointSpring {
        public float spring, damper, targetPosition;
    }

    public class WheelCollider : Collider {
        public float rpm;
        public bool isGrounded;
        public float motorTorque, brakeTorque;
        public JointSpring suspensionSpring;
    }

    public class Renderer : Component {
        public bool isVisible = true;
    }

    public class Camera : Behaviour {
        static readonly Vector3 centre = new Vector3(0.5f, 0.5f, 0.5f);
        /// <summary>A plain mapping: the viewport centre is the camera's own position.</summary>
        public Vector3 WorldToViewportPoint(Vector3 p) { return p - transform.position + centre; }
        public Vector3 ViewportToWorldPoint(Vector3 p) { return p - centre + transform.position; }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour {
        public float pitch = 1;
        public bool isPlaying { get; private set; }
        public readonly List<string> oneShots = new List<string>();
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip) { oneShots.Add(clip ? clip.name : null); }
    }

    /// <summary>Clips are blank: a clip plays for the frame it was started in.</summary>
    public class Animation : Behaviour {
        public readonly List<string> played = new List<string>();
        string current;
        int frame = -1;
        public bool Play(string clip) { played.Add(clip); current = clip; frame = Time.frameCount; return true; }
        public bool IsPlaying(string clip) { return current == clip && frame == Time.frameCount; }
    }

    public class GUIText : Behaviour {
        public string text;
    }

    public class TextMesh : Component {
        public string text;
    }

    public class GUITexture : Behaviour { }
}
