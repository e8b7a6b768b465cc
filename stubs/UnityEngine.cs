// A stand-in for the Unity engine, which is not rebuilt here: only the members
// that the game calls, and the engine's fixed-step loop.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public static List<Component> components = new();
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault(c => c.gameObject == this);
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public static List<(IEnumerator routine, float due)> waiting = new();

        public static void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                // The stub casts every yielded value to WaitForSeconds, so yielding null throws
                // here, whereas Unity accepts it.
                waiting.Add((routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
            }
        }

        public static void Step()
        {
            Time.time += Time.deltaTime;
            foreach (Component component in GameObject.components.Where(c => c.gameObject.activeSelf))
            {
                // Only non-public FixedUpdate methods are found, unlike Unity, which also calls a
                // public one.
                component.GetType().GetMethod("FixedUpdate", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            }
            foreach (var wait in waiting.ToList())
            {
                if (wait.due <= Time.time && waiting.Remove(wait))
                {
                    StartCoroutine(wait.routine);
                }
            }
        }
    }

    public class Camera : Component { }

    public class AudioSource : Component
    {
        public void Play() { }

        public void Stop() { }
    }

    public class WaitForSeconds(float seconds)
    {
        public float seconds = seconds;
    }

    public static class Time
    {
        public static float deltaTime = 0.02f, time;
    }

    public static class Mathf
    {
        public static int RoundToInt(float f) => (int)Math.Round(f);
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Button : MonoBehaviour { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static Action build;
        static Scene active;

        public static Scene GetActiveScene() => active;

        /// <summary>
        /// The stub loads the scene at once inside this call, unlike Unity, which completes the
        /// load in the next frame.
        /// </summary>
        public static void LoadScene(int buildIndex)
        {
            GameObject.components.Clear();
            MonoBehaviour.waiting.Clear();
            active.buildIndex = buildIndex;
            build();
        }
    }
}
