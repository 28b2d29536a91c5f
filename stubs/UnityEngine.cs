// A plain stand-in for the Unity engine: only what VolumeDrag uses.
using System;
using System.Reflection;

namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;

    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
        float distance = MathF.Sqrt(dx * dx + dy * dy + dz * dz);
        if (distance <= maxDistanceDelta)
        {
            return target;
        }
        float scale = maxDistanceDelta / distance;
        return new Vector3(current.x + dx * scale, current.y + dy * scale, current.z + dz * scale);
    }

    public override string ToString() => $"({x}, {y}, {z})";
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
    public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp(t, 0, 1);
    public static float InverseLerp(float a, float b, float value) => Clamp((value - a) / (b - a), 0, 1);
}

public class Transform
{
    public Vector3 localPosition;
    public Transform parent;
    public float scale = 1; // uniform, about the origin
    public Vector3 position => localPosition; // parent left out: only depth is read

    /// <summary>
    /// Undoes only this transform's scale; Unity's version also undoes its position, rotation and
    /// parents.
    /// </summary>
    public Vector3 InverseTransformPoint(Vector3 p) => new(p.x / scale, p.y / scale, p.z / scale);
}

public class MonoBehaviour
{
    public Transform transform = new();

    // Calls the named message, as the engine does
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class Camera
{
    public static Camera main = new();

    // Screen and world map one to one
    public Vector3 WorldToScreenPoint(Vector3 position) => position;
    public Vector3 ScreenToWorldPoint(Vector3 position) => position;
}

public static class Input
{
    public static Vector3 mousePosition;
    public static int mouseButtonUp = -1; // the button released this frame

    /// <summary>
    /// Stays true on every call until mouseButtonUp changes, unlike Unity, which reports a release
    /// only in its frame.
    /// </summary>
    public static bool GetMouseButtonUp(int button) => button == mouseButtonUp;
}

public static class Time
{
    public static float deltaTime;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
