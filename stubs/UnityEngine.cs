// Stand-in for Unity: the members the scripts and example call.
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    public static Vector2 operator *(Vector2 a, Vector2 b) => new(a.x * b.x, a.y * b.y);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    public Vector2 normalized => new(x / float.Hypot(x, y), y / float.Hypot(x, y));
    public override string ToString() => $"{x} {y}";
}

public record struct Vector3(float x, float y, float z);

public static class Application
{
    public static int targetFrameRate;
}

public static class Input
{
    public static string[] frame;
    public static float GetAxis(string axisName) => axisName == "Horizontal" ? float.Parse(frame[0]) : 0;
    public static Vector3 mousePosition => new(float.Parse(frame[1]), float.Parse(frame[2]), 0);
    public static bool GetMouseButton(int button) => frame[3..].Contains($"{button}");
}

public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// x and y pass through unchanged here, unlike Unity, which maps screen pixels through the
    /// camera.
    /// </summary>
    public Vector3 ScreenToWorldPoint(Vector3 position) => position with { z = position.z - 10 };
}

public class Transform
{
    public Vector3 position;
}

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
}

public class BoxCollider2D : Component
{
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class GameObject
{
    static Dictionary<string, GameObject> scene = new();
    Component[] components;
    public Transform transform = new();
    public GameObject(string name, params Component[] components)
    {
        scene[name] = this;
        Array.ForEach(this.components = components, component => component.gameObject = this);
        SendMessage("Awake");
    }
    /// <summary>
    /// An unknown name throws here, unlike Unity, which returns null.
    /// </summary>
    public static GameObject Find(string name) => scene[name];
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Only non-public methods are found here, while Unity also calls public ones.
    /// </summary>
    public void SendMessage(string methodName) => Array.ForEach(components, component => component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null));
}
