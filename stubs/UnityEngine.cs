// Stands in for the Unity engine: only what the scripts and example/Host.cs call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public class Object {
        public bool destroyed;
        /// <summary>
        /// Destroy only sets a flag in this stub, whereas Unity removes the object at the end of
        /// the frame.
        /// </summary>
        public static void Destroy(Object o) => o.destroyed = true;
    }

    public class GameObject : Object {
        public bool activeSelf = true;
        List<Component> components = new List<Component>();
        List<GameObject> children = new List<GameObject>();

        public GameObject(GameObject parent = null) => parent?.children.Add(this);

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new() {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>() => components.OfType<T>()
            .Concat(children.Where(c => c.activeSelf).SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();

        public void SendMessage(string name, object arg = null) {
            foreach (Component c in components) {
                c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(c, arg == null ? null : new[] { arg });
            }
        }
    }

    public class Component : Object {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { public bool enabled = true; }

    public class MonoBehaviour : Behaviour { }
    public class Canvas : Behaviour { }
    public class Renderer : Component { public bool enabled = true; }
    public class Collider : Component { }
    public class Texture : Object { }

    public class MovieTexture : Texture {
        public bool isPlaying, loop;
        public void Play() => isPlaying = true;
    }

    public class AudioSource : Component {
        public bool isPlaying;
        public void Play() => isPlaying = true;
    }

    public class WaitForSeconds {
        public float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public enum CursorLockMode { None, Locked }

    public static class Cursor {
        public static bool visible = true;
        public static CursorLockMode lockState;
    }

    public enum KeyCode { C, M, R }

    // keys holds the letters of the keys pressed and released in this frame.
    public static class Input {
        public static string keys = "";
        public static bool anyKeyDown => keys != "";
        public static bool GetKeyDown(string name) => keys.Contains(name);
        public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString().ToLower());
        /// <summary>
        /// GetKeyUp reports the same as GetKeyDown in this stub, whereas Unity reports a key's
        /// release on the frame it is let go.
        /// </summary>
        public static bool GetKeyUp(KeyCode key) => GetKeyDown(key);
    }
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        public static object loaded;
        /// <summary>
        /// LoadScene only records the index or name in this stub, whereas Unity loads the scene.
        /// </summary>
        public static void LoadScene(int index) => loaded = index;
        public static void LoadScene(string name) => loaded = name;
    }
}

namespace UnityEngine.UI {
    public class RawImage : Component { public Texture texture; }
}

namespace UnityEngine.Video { }
