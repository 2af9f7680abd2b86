/*
 * Stand-in for the Unity engine (not Unity's code): assets, sound, drawing, saved preferences and
 * scene loading. Sprites come from the Resources/ folder beside the build output; prefabs and
 * scenes from what the host registers; sounds, URLs and draws are recorded for the host to read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object { }

    public class Texture : Object { }

    public enum TextureFormat { RGB24 = 3 }

    public class Texture2D : Texture
    {
        private readonly int width;
        private readonly Color[] pixels;

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            pixels = new Color[width * height];
        }

        /// <summary>Reads from a screen that has nothing on it: the pixels come out black.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int i = 0; i < pixels.Length; i++) pixels[i] = new Color(0f, 0f, 0f, 1f);
        }

        public void SetPixel(int x, int y, Color color) => pixels[y * width + x] = color;

        /// <summary>
        /// Does nothing here; in Unity, Apply uploads the pixels that were set to the GPU.
        /// </summary>
        public void Apply() { }
    }

    public class Mesh
    {
        internal int vertexCount;

        public void Clear() => vertexCount = 0;
    }

    public class Camera : Component { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

        internal static string Root => Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// Only prefabs registered through Host.Prefab are found, and the registered asset itself
        /// is returned; Unity loads any asset under a Resources folder.
        /// </summary>
        public static Object Load(string path) => World.Prefabs.TryGetValue(path, out var prefab) ? prefab : null;

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (systemTypeInstance != typeof(Sprite)) return Load(path);
            return File.Exists(Path.Combine(Root, path + ".png")) ? SpriteAt(path) : null;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            var folder = Path.Combine(Root, path);
            if (typeof(T) != typeof(Sprite) || !Directory.Exists(folder)) return new T[0];
            return Directory.GetFiles(folder, "*.png").OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => (T)(Object)SpriteAt(path + "/" + Path.GetFileNameWithoutExtension(f))).ToArray();
        }

        /// <summary>
        /// Frees nothing and returns an operation that is already done, where Unity unloads unused
        /// assets.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation(null, false);

        private static Sprite SpriteAt(string path)
        {
            if (!sprites.TryGetValue(path, out var sprite))
                sprites[path] = sprite = new Sprite { name = Path.GetFileName(path) };
            return sprite;
        }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) => this.name = name;
    }

    public class AudioSource : Component
    {
        public AudioClip clip { get; set; }

        public float volume { get; set; } = 1f;

        public bool mute { get; set; }

        public bool loop { get; set; }

        /// <summary>
        /// Nothing is heard; the clip and its volume, 0 when muted, are recorded for Host.Sounds.
        /// </summary>
        public void Play() => World.Record(clip, mute ? 0f : volume);

        public void PlayOneShot(AudioClip clip, float volumeScale) => World.Record(clip, mute ? 0f : volume * volumeScale);
    }

    public static class GUI
    {
        public static Color color { get; set; } = Color.white;

        /// <summary>
        /// Draws nothing; only the current GUI.color is recorded.
        /// </summary>
        public static void DrawTexture(Rect position, Texture image) => World.GuiColor = color;
    }

    /// <summary>Kept in a plain file: $UNITY_STANDIN_PREFS, else ~/.unity-standin/playerprefs.</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, int> values;

        internal static string FilePath => Environment.GetEnvironmentVariable("UNITY_STANDIN_PREFS") ??
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".unity-standin", "playerprefs");

        internal static void Reload()
        {
            values = new Dictionary<string, int>();
            if (!File.Exists(FilePath)) return;
            foreach (var line in File.ReadAllLines(FilePath))
            {
                var cut = line.LastIndexOf('=');
                if (cut > 0) values[line.Substring(0, cut)] = int.Parse(line.Substring(cut + 1));
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            if (values == null) Reload();
            return values.TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            if (values == null) Reload();
            values[key] = value;
        }

        public static void Save()
        {
            if (values == null) Reload();
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, values.Select(kv => kv.Key + "=" + kv.Value));
        }
    }

    public static class Application
    {
        /// <summary>Takes effect at the start of the next frame.</summary>
        public static void LoadLevel(string name) => World.PendingLoad = name;

        public static AsyncOperation LoadLevelAsync(string levelName) => World.Queue(new AsyncOperation(levelName, false));

        /// <summary>No browser here: the address is recorded and printed.</summary>
        public static void OpenURL(string url)
        {
            World.OpenedUrls.Add(url);
            Console.WriteLine("OpenURL: " + url);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) =>
            World.Queue(new AsyncOperation(sceneName, mode == LoadSceneMode.Additive));
    }
}
