// A stand-in for the Unity engine: the scene, the frame loop, input, the camera and the application.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Holds the one scene and runs its frames, as the engine does for a loaded scene. The program
    /// that plays the engine's part builds the objects, sets input and calls Frame.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>The objects in the scene, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> objects => scene;

        /// <summary>The object under the cursor, whose scripts get OnMouseOver.</summary>
        public static GameObject mouseOver;

        /// <summary>Takes an object out of the scene, to be copied by Instantiate.</summary>
        public static void MakePrefab(GameObject prefab) => Remove(prefab);

        internal static void Remove(GameObject gameObject)
        {
            scene.Remove(gameObject);
            components.RemoveAll(c => c.gameObject == gameObject);
        }

        /// <summary>Empties the scene and the input, for a new scene.</summary>
        public static void Clear()
        {
            scene.Clear();
            components.Clear();
            mouseOver = null;
            Input.EndFrame();
            Input.mousePosition = Vector3.zero;
            Application.quitAsked = false;
        }

        /// <summary>
        /// Runs one frame: Start for each script not yet started, then OnMouseOver on the scripts
        /// of the object under the cursor, then Update on every script in the order they were added.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (Component component in components.ToArray())
                if (component is MonoBehaviour script && !script.started && script.enabled && components.Contains(script))
                {
                    script.started = true;
                    Call(script, "Start");
                }
            if (mouseOver != null && scene.Contains(mouseOver))
                foreach (Component component in mouseOver.components.ToArray())
                    if (component is MonoBehaviour script && script.started && script.enabled) Call(script, "OnMouseOver");
            foreach (Component component in components.ToArray())
                if (component is MonoBehaviour script && script.started && script.enabled && components.Contains(script))
                    Call(script, "Update");
            Input.EndFrame();
        }

        static void Call(MonoBehaviour script, string name)
        {
            (Type, string) key = (script.GetType(), name);
            if (!methods.TryGetValue(key, out MethodInfo method))
                methods[key] = method = key.Item1.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            method?.Invoke(script, null);
        }
    }

    public enum KeyCode { Escape, Mouse0, Mouse1 }

    public static class Input
    {
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

        /// <summary>The cursor, in pixels from the bottom left of the screen.</summary>
        public static Vector3 mousePosition { get; set; }

        /// <summary>True during the one frame in which the key went down.</summary>
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        /// <summary>True during the one frame in which the key came up.</summary>
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);

        /// <summary>The key goes down in the next frame.</summary>
        public static void Press(KeyCode key) => down.Add(key);

        /// <summary>The key comes up in the next frame.</summary>
        public static void Release(KeyCode key) => up.Add(key);

        internal static void EndFrame()
        {
            down.Clear();
            up.Clear();
        }
    }

    public static class Screen
    {
        public const int width = 1920;
        public const int height = 1080;
    }

    public class Camera : Behaviour
    {
        /// <summary>The camera on the object tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject camera in GameObject.FindGameObjectsWithTag("MainCamera"))
                    if (camera.GetComponent<Camera>() != null) return camera.GetComponent<Camera>();
                return null;
            }
        }

        /// <summary>Pixels to the part of the screen from 0 to 1, bottom left to top right.</summary>
        public Vector3 ScreenToViewportPoint(Vector3 position) =>
            new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
    }

    public static class Application
    {
        /// <summary>Set once the game has asked to quit.</summary>
        public static bool quitAsked { get; internal set; }

        public static void Quit() => quitAsked = true;
    }
}
