// A plain stand-in for the Unity engine: the members the scripts call, and what runs them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public void StartCoroutine(IEnumerator routine) => GameObject.StartCoroutine(routine);
    }

    public class GameObject
    {
        readonly List<MonoBehaviour> components = new();
        static readonly Dictionary<IEnumerator, float> waits = new();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            components.Add(new T { gameObject = this });
            return (T)components[^1];
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls that method, private ones too, on each component.
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }

        public static void StartCoroutine(IEnumerator routine)
        {
            // Yielding anything but a WaitForSeconds fails at this cast, whereas Unity also
            // accepts null and other yield instructions.
            if (routine.MoveNext())
                waits[routine] = ((WaitForSeconds)routine.Current).seconds;
        }

        // One frame: resumes each coroutine whose wait has passed.
        public static void Frame(float deltaTime)
        {
            foreach (IEnumerator routine in waits.Keys.ToList())
                if ((waits[routine] -= deltaTime) <= 0)
                {
                    waits.Remove(routine);
                    StartCoroutine(routine);
                }
        }
    }

    public record WaitForSeconds(float seconds);

    public class Sprite { public string name; }

    public class SpriteRenderer : MonoBehaviour { public Sprite sprite; }

    public class AudioClip { public float length; }

    public class AudioSource : MonoBehaviour
    {
        public AudioClip clip;
        public bool isPlaying;

        /// <summary>
        /// Play only sets the flag, and isPlaying never turns false again, unlike Unity, where it
        /// goes false when the clip ends.
        /// </summary>
        public void Play() => isPlaying = true;
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public static class Application
    {
        public static bool quitRequested;

        public static void Quit()
        {
            Console.WriteLine("Quit");
            quitRequested = true;
        }
    }

    namespace SceneManagement
    {
        public static class SceneManager
        {
            public static int loadedScene;

            public static void LoadScene(int sceneBuildIndex) => Console.WriteLine("LoadScene " + (loadedScene = sceneBuildIndex));
        }
    }

    namespace UI
    {
        public class Image : MonoBehaviour { public Sprite sprite; }
    }

    namespace EventSystems
    {
        public class PointerEventData { }

        public interface IDragHandler { void OnDrag(PointerEventData eventData); }
    }
}
