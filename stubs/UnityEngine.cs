// Stand-in for the Unity engine: only the members called here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public struct Quaternion
{
    public static Quaternion identity;
}

public struct Vector3
{
    public float x, y, z;
    public static Vector3 up = new Vector3(0, 1, 0);

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public void Set(float x, float y, float z) => this = new Vector3(x, y, z);

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
}

public class Transform
{
    public Vector3 position;

    // Nothing is drawn here, so the object stays where it is.
    public void RotateAround(Vector3 point, Vector3 axis, float angle) { }
}

public class Object
{
    public string name;

    /// <summary>
    /// Gives the copy the name and blank components of the same types; Unity clones field values,
    /// adds (Clone) to the name and calls Awake.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        GameObject copy = new GameObject { name = original.name };
        copy.transform.position = position;
        foreach (Component component in original.components)
        {
            copy.AddComponent(component.GetType());
        }
        return copy;
    }
}

public class GameObject : Object
{
    public Transform transform = new Transform();
    public bool activeSelf = true;
    internal List<Component> components = new List<Component>();

    public GameObject gameObject => this;

    public void SetActive(bool value) => activeSelf = value;

    public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    public Component AddComponent(Type type)
    {
        // Awake is not called here, unlike Unity's AddComponent.
        Component component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
        {
            // A missing method is skipped silently; Unity logs an error by default.
            component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }
