// Unity's stand-in: the members that the scripts call; each effect is logged.
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y;
    public static Vector3 zero;

    public static Vector3 operator *(Vector3 v, float f) => new() { x = v.x * f, y = v.y * f };
}

public struct Quaternion
{
    public static Quaternion identity;
}

public class Object
{
    public string name;

    /// <summary>
    /// Returns nothing and only logs in this stub; Unity clones the original and returns the copy.
    /// </summary>
    public static void Instantiate(Object original, Vector3 position = default, Quaternion rotation = default) => Debug.Log("Instantiate " + original.name);

    /// <summary>
    /// Only logs the name here; Unity removes the object at the end of the frame.
    /// </summary>
    public static void Destroy(Object obj) => Debug.Log("Destroy " + obj.name);
}

public class GameObject : Object
{
    public string tag;
    public Transform transform = new();
    List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string method, params object[] args)
    {
        foreach (var component in components.FindAll(component => component.enabled))
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
    }
}

public class Transform
{
    public Vector3 position;
}

public class Component : Object
{
    public GameObject gameObject;
    public bool enabled = true;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    static List<(MonoBehaviour target, string methodName, float time)> queued = new();

    public void Invoke(string methodName, float time) => queued.Add((this, methodName, Time.time + time));

    /// <summary>
    /// Unity runs invoked methods itself as time passes; in this stub they fire only inside Pass.
    /// </summary>
    public static void Pass(float seconds)
    {
        Time.time += seconds;
        foreach (var call in queued.FindAll(call => call.time <= Time.time))
        {
            queued.Remove(call);
            call.target.gameObject.SendMessage(call.methodName);
        }
    }
}

public class Rigidbody2D : Component
{
    public Vector3 velocity;
}

public class Collider2D : Component { }

public class CircleCollider2D : Collider2D { }

public class SpriteRenderer : Component { }

public static class Time
{
    public static float time;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Screen
{
    public static void SetResolution(int width, int height, bool fullscreen) => Debug.Log($"SetResolution {width}x{height} {fullscreen}");
}

public static class Resources
{
    public static Dictionary<string, Object> prefabs = new();

    public static Object Load(string path) => prefabs.GetValueOrDefault(path);
}

public static class PlayerPrefs
{
    static Dictionary<string, string> saved = new();

    public static void SetString(string key, string value) => saved[key] = value;

    public static string GetString(string key) => saved.GetValueOrDefault(key, "");
}
