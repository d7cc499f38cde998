/*
 * Stand-in for the Unity engine's maths, physics, time and input, not the engine: vectors, a 2D
 * rigidbody that sums the forces put on it, Mathf, Random, Time, Input and key codes, and sprites.
 */
using System;
using System.Collections.Generic;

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

        public static Vector3 up => new(0f, 1f, 0f);
        public static Vector3 right => new(1f, 0f, 0f);

        public static Vector3 operator *(Vector3 v, float d) => new(v.x * d, v.y * d, v.z * d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    }

    public sealed class Rigidbody2D : Component
    {
        /// <summary>The sum of the forces added so far.</summary>
        public Vector2 totalForce { get; private set; }

        /// <summary>
        /// Forces only add up in totalForce, which nothing clears, and move nothing, unlike Unity,
        /// where they act in the physics step.
        /// </summary>
        public void AddForce(Vector2 force) => totalForce = new Vector2(totalForce.x + force.x, totalForce.y + force.y);

        /// <summary>
        /// Turns the transform at once, unlike Unity, which applies MoveRotation in the next
        /// physics step.
        /// </summary>
        public void MoveRotation(float angle)
        {
            var angles = transform.eulerAngles;
            transform.eulerAngles = new Vector3(angles.x, angles.y, angle);
        }
    }

    public static class Mathf
    {
        public static float MoveTowards(float current, float target, float maxDelta) =>
            MathF.Abs(target - current) <= maxDelta ? target : current + MathF.Sign(target - current) * maxDelta;

        /// <summary>Lerps along the shorter way round the circle.</summary>
        public static float LerpAngle(float a, float b, float t)
        {
            float delta = ((b - a) % 360f + 360f) % 360f;
            if (delta > 180f)
                delta -= 360f;
            return a + delta * Math.Clamp(t, 0f, 1f);
        }
    }

    public static class Random
    {
        static System.Random random = new();

        /// <summary>
        /// Draws come from System.Random, so a seed gives other numbers than in Unity.
        /// </summary>
        public static void InitState(int seed) => random = new System.Random(seed);

        public static float Range(float minInclusive, float maxInclusive) =>
            minInclusive + (float)random.NextDouble() * (maxInclusive - minInclusive);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode
    {
        W,
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new();

        public static bool GetKey(KeyCode key) => held.Contains(key);

        /// <summary>Host side: holds the key down, or releases it.</summary>
        public static void SetKey(KeyCode key, bool down)
        {
            if (down)
                held.Add(key);
            else
                held.Remove(key);
        }
    }

    public sealed class Sprite : Object
    {
        public byte[] bytes { get; }

        internal Sprite(string name, byte[] bytes)
        {
            this.name = name;
            this.bytes = bytes;
        }
    }
}
