/*
 * Stand-in for the Unity engine (not Unity's code): vectors, rotations, colours, maths, time,
 * randomness, logging, input and the screen, as far as the game's scripts use them.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static float Distance(Vector2 a, Vector2 b) =>
            (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));

        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

        public override string ToString() => $"({x}, {y})";
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 one => new Vector3(1f, 1f, 1f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>A rotation kept as Euler angles; the game only turns things about one axis at a time.</summary>
    public struct Quaternion
    {
        private Vector3 euler;

        public static Quaternion identity => default;

        public static Quaternion Euler(float x, float y, float z) => new Quaternion { euler = new Vector3(x, y, z) };

        /// <summary>The angles in 0..360, as Unity reports them.</summary>
        public Vector3 eulerAngles => new Vector3(Wrap(euler.x), Wrap(euler.y), Wrap(euler.z));

        internal Quaternion Then(Quaternion local) => Euler(euler.x + local.euler.x, euler.y + local.euler.y, euler.z + local.euler.z);

        internal Quaternion Undo(Quaternion world) => Euler(world.euler.x - euler.x, world.euler.y - euler.y, world.euler.z - euler.z);

        private static float Wrap(float angle) => ((angle % 360f) + 360f) % 360f;
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color white => new Color(1f, 1f, 1f, 1f);

        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public static class Mathf
    {
        public static int Abs(int value) => Math.Abs(value);

        public static float Clamp01(float value) => value < 0f ? 0f : value > 1f ? 1f : value;

        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
    }

    public static class Random
    {
        internal static System.Random source = new System.Random();
        internal static readonly Queue<float> next = new Queue<float>();

        /// <summary>0..1 inclusive; the host may queue the next values.</summary>
        public static float value => next.Count > 0 ? next.Dequeue() : (float)source.NextDouble();
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        /// <summary>
        /// Messages go to standard output, and errors go to standard error, instead of the Unity
        /// console.
        /// </summary>
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public enum KeyCode { Space = 32 }

    public static class Input
    {
        internal static readonly HashSet<string> pressed = new HashSet<string>();

        public static bool GetButtonDown(string buttonName) => pressed.Contains(buttonName);

        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key.ToString());
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 1920;

        public static int height { get; internal set; } = 1080;

        /// <summary>
        /// Fullscreen and refresh rate are ignored, and the new size shows at once, where Unity
        /// applies a resolution change after the current frame.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }
}
