// Stand-in for Unity's physics: a Rigidbody moved by its velocity and spun by torque each frame
// (no gravity, no collisions), sphere colliders, and a raycast that finds the nearest of them.
using System;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool useGravity = true;
        Vector3 angularVelocity;
        Vector3 pendingTorque;

        /// <summary>
        /// Torque for the next physics step, on a body of unit mass and inertia.
        /// </summary>
        public void AddTorque(Vector3 torque)
        {
            pendingTorque = pendingTorque + torque;
        }

        internal void Step(float seconds)
        {
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            angularVelocity = angularVelocity + pendingTorque * seconds;
            pendingTorque = Vector3.zero;
            transform.position = transform.position + velocity * seconds;
            float turn = angularVelocity.magnitude * seconds * 180 / (float)Math.PI;
            if (turn > 0)
            {
                transform.rotation = Quaternion.AngleAxis(turn, angularVelocity) * transform.rotation;
            }
        }
    }

    public class SphereCollider : Behaviour
    {
        public float radius = 0.5f;
    }

    public struct RaycastHit
    {
        public Transform transform { get; internal set; }
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest enabled sphere on an active object that the ray enters; a ray that starts
        /// inside a sphere does not hit it.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = default;
            float nearest = float.PositiveInfinity;
            Vector3 unit = direction.normalized;
            foreach (SphereCollider sphere in Object.FindObjectsOfType<SphereCollider>())
            {
                Vector3 toCentre = sphere.transform.position - origin;
                float along = toCentre.x * unit.x + toCentre.y * unit.y + toCentre.z * unit.z;
                float apart = toCentre.magnitude * toCentre.magnitude - along * along;
                float entry = along - (float)Math.Sqrt(Math.Max(0, sphere.radius * sphere.radius - apart));
                if (sphere.enabled && apart <= sphere.radius * sphere.radius && entry >= 0 && entry < nearest)
                {
                    nearest = entry;
                    hitInfo.transform = sphere.transform;
                }
            }
            return nearest < float.PositiveInfinity;
        }
    }
}
