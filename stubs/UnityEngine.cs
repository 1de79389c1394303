// Stand-in for the Unity engine, the host of these scripts: only what src/ calls.
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    internal List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string method)
    {
        foreach (Component component in components)
        {
            // A component without the method is skipped silently.
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public class Component
{
    public GameObject gameObject { get; set; }

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public T[] GetComponents<T>() => gameObject.components.OfType<T>().ToArray();
}

public class MonoBehaviour : Component { }

public class AudioClip { public string name; }

public class AudioSource : Component
{
    public AudioClip clip;
    public float volume;

    public void Play() => Console.WriteLine($"plays {clip.name} at {volume}");
}

public class Animator : Component
{
    public void SetBool(string name, bool value) => Console.WriteLine($"{name} = {value}");
}

public static class PlayerPrefs
{
    /// <summary>
    /// Values live only in this dictionary for the process, unlike Unity's PlayerPrefs, which keeps
    /// them between runs.
    /// </summary>
    static Dictionary<string, float> floats = new();

    public static float GetFloat(string key, float default_value) => floats.GetValueOrDefault(key, default_value);

    public static void SetFloat(string key, float value) => floats[key] = value;
}

public static class Time { public static float deltaTime = 1 / 60f; }

public record struct Vector2(float x, float y);

public class Material { public Vector2 mainTextureOffset; }

public class Renderer : Component { public Material material = new(); }
