// Stands in for Unity: what src/ calls, with no rendering and no physics.
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public float magnitude => MathF.Sqrt(x * x + y * y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public Transform transform = new();
    List<Component> components;

    public GameObject(string name, params Type[] types)
    {
        this.name = name;
        components = types.Select(t => (Component)Activator.CreateInstance(t)).ToList();
        components.ForEach(c => c.gameObject = this);
        scene.Add(this);
    }

    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Unlike Unity, which also calls public methods, this finds only non-public instance methods
    /// and silently skips objects lacking one.
    /// </summary>
    public void SendMessage(string methodName, params object[] args) =>
        components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
}

public class Transform
{
    public Vector3 position;
    /// <summary>
    /// Fixed upward, unlike Unity, where up follows the object's rotation.
    /// </summary>
    public Vector3 up => new(0, 1, 0);
    public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public void AddForce(Vector2 force) => velocity = new(velocity.x + force.x * 0.02f, velocity.y + force.y * 0.02f);
}

public class Collider2D
{
}

public enum KeyCode { Space, Return }

public static class Input
{
    public static string line;
    public static bool GetKeyDown(KeyCode key) => line == key.ToString().ToLower();
    public static float GetAxis(string axisName) => line == "right" ? 1 : line == "left" ? -1 : 0;
}

public static class Time
{
    /// <summary>
    /// Fixed, unlike Unity, where it varies with each frame.
    /// </summary>
    public const float deltaTime = 0.02f;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
