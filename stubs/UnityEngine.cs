// Stand-in for the Unity engine, which no registry serves: only the members that src/ calls, and the engine's
// part that the scripts count on (Awake, OnEnable, Start, Update; "(Clone)" names; Find; Destroy).
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
        float distance = (float)System.Math.Sqrt(dx * dx + dy * dy + dz * dz);
        if (distance <= maxDistanceDelta) return target;
        float k = maxDistanceDelta / distance;
        return new Vector3(current.x + dx * k, current.y + dy * k, current.z + dz * k);
    }
}

public static class Time { public static float deltaTime; }

public class Object
{
    public string name;
    public static GameObject Instantiate(GameObject original)
    {
        var copy = new GameObject(original.name + "(Clone)");
        copy.SetActive(original.activeSelf);
        copy.transform.position = original.transform.position;
        foreach (var c in original.components) copy.Add((Component)c.MemberwiseClone());
        return copy;
    }
    /// <summary>
    /// In this stub, Destroy removes only GameObjects, and it removes them from the list at once.
    /// Unity waits until the end of the current frame and also destroys components passed to it.
    /// </summary>
    public static void Destroy(Object obj) => GameObject.all.Remove(obj as GameObject);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Transform : Component
{
    public Vector3 position;
    readonly List<Transform> children = new();
    public void SetParent(Transform parent) => parent.children.Add(this);
    public Transform GetChild(int index) => children[index];
}

public class AudioSource : Component { public bool enabled; }

public class MonoBehaviour : Component
{
    internal bool awoken, started;
    public static void print(object message) => System.Console.WriteLine(message);
    internal void Send(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
        ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
    internal void Enable()
    {
        if (!awoken) { awoken = true; Send("Awake"); }
        Send("OnEnable");
    }
}

// The scene's live objects; the engine's loop is RunFrame, and all.Clear() begins again from no objects.
public class GameObject : Object
{
    public static readonly List<GameObject> all = new();
    public readonly List<Component> components = new();
    public readonly Transform transform;
    public bool activeSelf { get; private set; } = true;
    public GameObject gameObject => this;
    public GameObject(string name)
    {
        this.name = name;
        transform = new Transform { gameObject = this };
        all.Add(this);
    }
    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
    internal Component Add(Component c)
    {
        c.gameObject = this;
        components.Add(c);
        if (activeSelf && c is MonoBehaviour b) b.Enable();
        return c;
    }
    public void SetActive(bool value)
    {
        // Switching an object off calls no OnDisable in this stub, unlike Unity.
        if (value == activeSelf) return;
        activeSelf = value;
        if (value) foreach (var b in components.OfType<MonoBehaviour>().ToList()) b.Enable();
    }
    /// <summary>
    /// This Find also returns inactive objects. Unity's GameObject.Find returns only active ones.
    /// </summary>
    public static GameObject Find(string name) => all.Find(o => o.name == name);
    public static void RunFrame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (var o in all.ToList())
            foreach (var b in o.components.OfType<MonoBehaviour>().ToList())
            {
                if (!o.activeSelf || !all.Contains(o)) break;
                if (!b.started) { b.started = true; b.Send("Start"); }
                b.Send("Update");
            }
    }
}
