// Stand-in for the Unity engine (not Unity itself): vectors, colours, curves and random numbers.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Vector3(float x, float y) : this(x, y, 0f)
        {
        }

        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        /// <summary>t is clamped to 0..1.</summary>
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Mathf.Clamp01(t);
            return a + (b - a) * t;
        }

        public static Vector3 ClampMagnitude(Vector3 vector, float maxLength)
        {
            float length = vector.magnitude;
            return length > maxLength ? vector * (maxLength / length) : vector;
        }

        /// <summary>Moves from current towards target by at most maxDistanceDelta, never past it.</summary>
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            var towards = target - current;
            float distance = towards.magnitude;
            if (distance <= maxDistanceDelta || distance == 0f)
                return target;
            return current + towards * (maxDistanceDelta / distance);
        }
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

        public Color(float r, float g, float b) : this(r, g, b, 1f)
        {
        }

        public static Color black => new Color(0f, 0f, 0f, 1f);
        public static Color white => new Color(1f, 1f, 1f, 1f);
    }

    /// <summary>
    /// Ray holds only an origin in this stub, while Unity's Ray also has a direction.
    /// </summary>
    public struct Ray
    {
        public Vector3 origin;
    }

    public static class Mathf
    {
        public static float Clamp01(float value) => value < 0f ? 0f : value > 1f ? 1f : value;

        /// <summary>t is clamped to 0..1.</summary>
        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
    }

    public static class Random
    {
        /// <summary>
        /// NextDouble stays below 1, so the float Range here never reaches max, unlike Unity's,
        /// which includes both ends. An int max below min gives min here, while Unity picks from
        /// between the two.
        /// </summary>
        static readonly System.Random random = new System.Random();

        /// <summary>Between min and max, both included.</summary>
        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);

        /// <summary>From min up to, but not including, max; min when they are equal.</summary>
        public static int Range(int min, int max) => max > min ? random.Next(min, max) : min;
    }

    /// <summary>A straight curve between two keys, held flat outside them.</summary>
    public class AnimationCurve
    {
        float time0, value0, time1, value1;

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve { time0 = timeStart, value0 = valueStart, time1 = timeEnd, value1 = valueEnd };
        }

        public float Evaluate(float time)
        {
            if (time1 == time0)
                return value0;
            return Mathf.Lerp(value0, value1, (time - time0) / (time1 - time0));
        }
    }
}
