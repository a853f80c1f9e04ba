// Stand-in for the Unity engine (not the engine itself): 2D physics bodies, colliders, cameras,
// animators, sound and particles. Sound and particles only count their plays.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        /// <summary>
        /// Degrees a second.
        /// </summary>
        public float angularVelocity;
        public bool isKinematic;
        public bool freezeRotation;
        public float mass = 1;
        public float gravityScale = 1;
        Vector2 force;
        float torque;

        public void AddForce(Vector2 force)
        {
            this.force += force;
        }

        /// <summary>
        /// The force is given in the body's own turned frame.
        /// </summary>
        public void AddRelativeForce(Vector2 relativeForce)
        {
            float angle = transform.eulerAngles.z * Mathf.Deg2Rad;
            float cos = Mathf.Cos(angle), sin = Mathf.Sin(angle);
            force += new Vector2(relativeForce.x * cos - relativeForce.y * sin, relativeForce.x * sin + relativeForce.y * cos);
        }

        public void AddTorque(float torque)
        {
            this.torque += torque;
        }

        /// <summary>
        /// One physics step: forces and gravity change the velocities unless the body is
        /// kinematic, then the transform moves by them.
        /// </summary>
        internal void Step(float dt)
        {
            if (!isKinematic)
            {
                velocity += (force / mass + new Vector2(0, -9.81f) * gravityScale) * dt;
                // Torque is divided by mass here, whereas Unity divides it by the body's
                // rotational inertia.
                if (!freezeRotation)
                    angularVelocity += torque / mass * dt;
            }
            force = Vector2.zero;
            torque = 0;
            transform.position = transform.position + (Vector3)(velocity * dt);
            if (!freezeRotation)
            {
                var angles = transform.eulerAngles;
                transform.eulerAngles = new Vector3(angles.x, angles.y, angles.z + angularVelocity * dt);
            }
        }

        public override string ToString()
        {
            return "velocity " + velocity + ", angularVelocity " + angularVelocity.ToString("0.##") + ", isKinematic " + isKinematic + ", freezeRotation " + freezeRotation;
        }
    }

    /// <summary>
    /// Empty: nothing detects overlaps or sends trigger messages, unlike Unity's colliders.
    /// </summary>
    public class Collider2D : Component
    {
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        /// <summary>
        /// The camera of the active object tagged "MainCamera".
        /// </summary>
        public static Camera main
        {
            get
            {
                var obj = GameObject.FindGameObjectWithTag("MainCamera");
                return obj == null ? null : obj.GetComponent<Camera>();
            }
        }

        public override string ToString()
        {
            return "orthographicSize " + orthographicSize.ToString("0.##");
        }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>();

        public void SetBool(string name, bool value)
        {
            parameters[name] = value;
        }

        public bool GetBool(string name)
        {
            return parameters.TryGetValue(name, out var value) && (bool)value;
        }

        public void SetInteger(string name, int value)
        {
            parameters[name] = value;
        }

        public int GetInteger(string name)
        {
            return parameters.TryGetValue(name, out var value) ? (int)value : 0;
        }

        internal override Object Clone()
        {
            var copy = (Animator)base.Clone();
            copy.parameters = new Dictionary<string, object>(parameters);
            return copy;
        }

        public override string ToString()
        {
            return string.Join(", ", parameters.Select(p => p.Key + " " + p.Value));
        }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
        public int plays;

        public void Play()
        {
            plays++;
        }

        public override string ToString()
        {
            return "plays " + plays + ", volume " + volume.ToString("0.##");
        }
    }

    public class ParticleSystem : Component
    {
        public int plays;

        public void Play()
        {
            plays++;
        }

        public override string ToString()
        {
            return "plays " + plays;
        }
    }
}
