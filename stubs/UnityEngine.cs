// A stand-in for Unity: just the members that the scripts and the example call.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;

namespace UnityEngine;

public static class UnityNames
{
    extension(Vector3 v)
    {
        public static Vector3 zero => Vector3.Zero;
        public Vector3 normalized => v == Vector3.Zero ? v : Vector3.Normalize(v);
    }

    extension(Quaternion)
    {
        public static Quaternion LookRotation(Vector3 f) =>
            Quaternion.CreateFromYawPitchRoll(MathF.Atan2(f.X, f.Z), MathF.Asin(-f.Y / f.Length()), 0);
    }
}

public enum Space { World }

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public void Translate(Vector3 translation, Space relativeTo) => position += translation;
}

public class GameObject
{
    public Transform transform = new();
    public List<Component> components = [];

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }

public class Animator : Component
{
    public Dictionary<string, int> integers = [];
    public void SetInteger(string name, int value) => integers[name] = value;
}

public static class Input
{
    public static string keysHeld = "";

    public static float GetAxisRaw(string axisName) =>
        axisName == "Horizontal" ? Held('d') - Held('a') : Held('w') - Held('s');

    private static int Held(char key) => keysHeld.Contains(key) ? 1 : 0;
}

/// <summary>
/// deltaTime is a fixed 0.1 seconds here, unlike Unity, where it is the measured length of the
/// previous frame.
/// </summary>
public static class Time { public static float deltaTime = 0.1f; }
