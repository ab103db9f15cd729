// Stand-in for the Unity engine, which can't run here: it draws nothing and holds only what
// src/ calls and what the host's part sets, writing each engine action as one line to the console.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class SerializeField : Attribute { }

    public class GameObject { }

    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();
        public Transform transform = new Transform();

        public static void DontDestroyOnLoad(GameObject target) => Console.WriteLine("DontDestroyOnLoad");

        /// <summary>
        /// Unity calls the method on every script of the object and logs an error when none has it,
        /// but this stub calls it on this object only and throws when the method is missing.
        /// </summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class Transform
    {
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) =>
            Console.WriteLine($"Rotate {xAngle} {yAngle} {zAngle} {relativeTo}");
    }

    public enum Space { World }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3 { }

    public static class Time
    {
        /// <summary>
        /// Always 0.02 here, unlike Unity's value, which changes from frame to frame.
        /// </summary>
        public static float deltaTime => 0.02f;
    }

    public enum TouchPhase { Moved, Stationary }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 deltaPosition;
    }

    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> prefs = new Dictionary<string, string>();
        public static void SetString(string key, string value) => prefs[key] = value;
        public static string GetString(string key) => prefs.TryGetValue(key, out var value) ? value : "";
    }

    public static class Application
    {
        public static string bundleIdentifier = "";
        public static void Quit() => Console.WriteLine("Quit");
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Console.WriteLine("LoadScene " + sceneName);
    }
}
