// Stand-in for Unity's maths types: Vector2, Vector3, Quaternion (Euler angles in Unity's Z, X,
// Y order), Mathf, Random and Color.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Vector3(float x, float y) : this(x, y, 0f) { }

        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 right => new Vector3(1, 0, 0);
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 forward => new Vector3(0, 0, 1);

        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
        public Vector3 normalized => magnitude > 1e-5f ? this / magnitude : zero;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
        public static Vector3 operator /(Vector3 v, float d) => new Vector3(v.x / d, v.y / d, v.z / d);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        public static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            Vector3 unit = axis.normalized;
            double half = angle * Math.PI / 360;
            float s = (float)Math.Sin(half);
            return new Quaternion(unit.x * s, unit.y * s, unit.z * s, (float)Math.Cos(half));
        }

        /// <summary>
        /// Turns z degrees about the z axis, then x about the x axis, then y about the y axis.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z) => AngleAxis(y, Vector3.up) * AngleAxis(x, Vector3.right) * AngleAxis(z, Vector3.forward);

        /// <summary>
        /// The angles of Euler, each from 0 to 360, read off the rotation matrix.
        /// </summary>
        public Vector3 eulerAngles
        {
            get
            {
                double sinPitch = -2 * (y * z - x * w);
                double pitch = Math.Asin(Math.Clamp(sinPitch, -1, 1));
                double yaw, roll = 0;
                if (Math.Abs(sinPitch) < 0.99999)
                {
                    yaw = Math.Atan2(2 * (x * z + y * w), 1 - 2 * (x * x + y * y));
                    roll = Math.Atan2(2 * (x * y + z * w), 1 - 2 * (x * x + z * z));
                }
                else
                {
                    yaw = Math.Atan2(-2 * (x * z - y * w), 1 - 2 * (y * y + z * z));
                }
                return new Vector3(Degrees(pitch), Degrees(yaw), Degrees(roll));
            }
            set => this = Euler(value.x, value.y, value.z);
        }

        static float Degrees(double radians)
        {
            double degrees = radians * 180 / Math.PI;
            return (float)(degrees < 0 ? degrees + 360 : degrees);
        }

        internal Quaternion Inverse() => new Quaternion(-x, -y, -z, w);

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Quaternion turned = q * new Quaternion(v.x, v.y, v.z, 0) * q.Inverse();
            return new Vector3(turned.x, turned.y, turned.z);
        }
    }

    public static class Mathf
    {
        public const float Deg2Rad = (float)(Math.PI / 180);

        public static float Cos(float f) => (float)Math.Cos(f);
        public static float Sin(float f) => (float)Math.Sin(f);
    }

    public static class Random
    {
        /// <summary>
        /// A min above max makes System.Random.Next throw ArgumentOutOfRangeException in this stub,
        /// unlike Unity, whose Random.Range does not throw for reversed bounds.
        /// </summary>
        static readonly System.Random generator = new System.Random();

        /// <summary>
        /// A whole number from min up to, but not including, max.
        /// </summary>
        public static int Range(int min, int max) => generator.Next(min, max);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }
}
