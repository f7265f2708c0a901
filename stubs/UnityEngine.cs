// Stands in for the Unity engine: only the members that src/ calls.
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public struct Vector3 { public float x, y, z; }

    public class Transform
    {
        /// <summary>
        /// A field, so position.x can be set in place. In Unity, position is a property and does
        /// not allow that.
        /// </summary>
        public Vector3 position;

        public void Translate(float x, float y, float z)
        {
            position.x += x; position.y += y; position.z += z;
        }
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null) method.Invoke(this, null);
            else if (options == SendMessageOptions.RequireReceiver) throw new MissingMethodException(GetType().Name, methodName);
        }
    }

    public static class Time { public static float deltaTime; }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        const string path = "PlayerPrefs.txt";

        static Dictionary<string, int> Load() => File.Exists(path)
            ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Load().GetValueOrDefault(key);

        public static void SetInt(string key, int value)
        {
            var prefs = Load();
            prefs[key] = value;
            File.WriteAllLines(path, prefs.Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Set by whatever plays the engine's part, which builds the named scene.
        public static Action<string> loader;

        /// <summary>
        /// Runs the loader at once, where Unity loads the scene in the next frame.
        /// </summary>
        public static void LoadScene(string sceneName) => loader(sceneName);
    }
}
