// Stand-in for Unity's Transform and RectTransform: a place and a rotation relative to the
// parent, with world values worked out through the parents. There is no scale.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform parent;
        internal List<Transform> children = new List<Transform>();
        internal Vector3 localPosition;
        internal Quaternion localRotation = Quaternion.identity;

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : parent.rotation.Inverse() * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : parent.rotation.Inverse() * value;
        }

        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 up => rotation * Vector3.up;

        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

        /// <summary>
        /// Turns by angle degrees about an axis of this object's own.
        /// </summary>
        public void Rotate(Vector3 axis, float angle)
        {
            localRotation = localRotation * Quaternion.AngleAxis(angle, axis);
        }

        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException from the list in this stub,
        /// whereas Unity's GetChild throws UnityException.
        /// </summary>
        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform newParent, bool worldPositionStays = true)
        {
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            parent?.children.Remove(this);
            parent = newParent;
            parent?.children.Add(this);
            if (worldPositionStays)
            {
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        internal override Component CopyFor(GameObject owner)
        {
            var copy = (Transform)base.CopyFor(owner);
            copy.parent = null;
            copy.children = new List<Transform>();
            return copy;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
        public Vector2 anchoredPosition;
    }
}
