// Stand-in for Unity: what the scripts and the host use.
using static System.Reflection.BindingFlags;

namespace UnityEngine;

/// <summary>
/// Imitates the Unity members the scripts and host use.
/// </summary>
public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 zero => new();
    public Vector3 normalized => x == 0 && y == 0 && z == 0 ? zero : this * (1 / MathF.Sqrt(x * x + y * y + z * z));
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
}

public struct Quaternion
{
    public Vector3 eulerAngles;
    public static Quaternion LookRotation(Vector3 forward) => new() { eulerAngles = new(0, MathF.Atan2(forward.x, forward.z) * 57.29578f, 0) };
}

public class Transform
{
    public Quaternion rotation;
}

public class CharacterController
{
    public Vector3 position;
    public bool isGrounded;
    public void Move(Vector3 motion)
    {
        position += motion;
        // Ground here is y at or below zero, clamped there; Unity resolves collisions instead.
        isGrounded = position.y <= 0;
        position.y = MathF.Max(position.y, 0);
    }
}

public class MonoBehaviour
{
    public List<object> components = new();
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(this, null);
}

public enum KeyCode { Space }

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static string[] keysDown = { };
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static float GetAxisRaw(string axisName) => GetAxis(axisName);
    public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key.ToString());
}

public static class Time
{
    /// <summary>
    /// Fixed step, unlike Unity's measured frame time.
    /// </summary>
    public static float deltaTime => 0.1f;
}

public static class Physics
{
    public static Vector3 gravity => new(0, -9.81f, 0);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
